/*
 * Builds a deep copy of a definition tree by mirroring the walk with a stack. Entering a node
 * pushes a shallow copy of it. Leaving pops that copy and writes it into the field or list slot of
 * the parent copy that still holds the original node. Children are therefore swapped in before
 * their parent is itself swapped into its own parent. The stack is the only state the hooks share,
 * and the result appears in get_copy once the root's after hook has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The toAll walk that ClassDef.deepCopy runs. Each node is copied when the walk enters it and
    /// put in place of the original in its parent's copy when the walk leaves it, so that the copy
    /// is a separate tree of the same runtime types. Fields that the walk does not enter, such as
    /// the class graph of a definition, are shared with the original.
    /// </summary>
    public class CopyVisitor : UniversalVisitor
    {
        /// <summary>
        /// The host's fields are set on the root copy by reflection, so the given type has to carry
        /// those fields.
        /// </summary>
        public CopyVisitor(Type type) { this.type = type; }
        /// <summary>
        /// Null until the walk has left the root node.
        /// </summary>
        public virtual object get_copy() => this.copy;
        /// <summary>
        /// Each before pushes and each after pops, so the hooks must come in nested pairs in the
        /// walk's enter and leave order; pop takes the top copy as the copy of whatever host it is
        /// given.
        /// </summary>
        public override void before(ClassDef host) => this.push(host);
        public override void after(ClassDef host) => this.pop(host);
        public override void before(ClassKeyword_List host) => this.push(host);
        public override void after(ClassKeyword_List host) => this.pop(host);
        public override void before(ClassKeyword host) => this.push(host);
        public override void after(ClassKeyword host) => this.pop(host);
        public override void before(ParamClassName host) => this.push(host);
        public override void after(ParamClassName host) => this.pop(host);
        public override void before(ClassName host) => this.push(host);
        public override void after(ClassName host) => this.pop(host);
        public override void before(ClassName_Commalist host) => this.push(host);
        public override void after(ClassName_Commalist host) => this.pop(host);
        public override void before(ParseDirective host) => this.push(host);
        public override void after(ParseDirective host) => this.pop(host);
        public override void before(ClassParts host) => this.push(host);
        public override void after(ClassParts host) => this.pop(host);
        public override void before(EOFtoken host) => this.push(host);
        public override void after(EOFtoken host) => this.pop(host);
        public override void before(Part host) => this.push(host);
        public override void after(Part host) => this.pop(host);
        public override void before(PartKeyword host) => this.push(host);
        public override void after(PartKeyword host) => this.pop(host);
        public override void before(Syntax host) => this.push(host);
        public override void after(Syntax host) => this.pop(host);
        public override void before(ClassSpec host) => this.push(host);
        public override void after(ClassSpec host) => this.pop(host);
        public override void before(ClassSpec_Commalist host) => this.push(host);
        public override void after(ClassSpec_Commalist host) => this.pop(host);
        public override void before(Subclass host) => this.push(host);
        public override void after(Subclass host) => this.pop(host);
        public override void before(Superclass host) => this.push(host);
        public override void after(Superclass host) => this.pop(host);
        public override void before(Nonempty_PartKeyword_List host) => this.push(host);
        public override void after(Nonempty_PartKeyword_List host) => this.pop(host);
        public override void before(Nonempty_PartOrSyntax_List host) => this.push(host);
        public override void after(Nonempty_PartOrSyntax_List host) => this.pop(host);
        public override void before(Nonempty_Parts host) => this.push(host);
        public override void after(Nonempty_Parts host) => this.pop(host);
        public override void before(Nonempty_Subclass_Barlist host) => this.push(host);
        public override void after(Nonempty_Subclass_Barlist host) => this.pop(host);
        public override void before(Nonempty_Superclass_Commalist host) => this.push(host);
        public override void after(Nonempty_Superclass_Commalist host) => this.pop(host);
        public override void before(Nonempty_Syntax_List host) => this.push(host);
        public override void after(Nonempty_Syntax_List host) => this.pop(host);
        /// <summary>
        /// The root is made as the type given to the constructor, every other node as its own
        /// runtime type; a list field gets a list of its own.
        /// </summary>
        protected internal virtual void push(object host)
        {
            // GetUninitializedObject runs no constructor and no field initializer, so the copy
            // holds only what the loop below writes into it.
            object c = RuntimeHelpers.GetUninitializedObject(this.stack.Count == 0 ? this.type : host.GetType());
            // Non-list values are shared by reference. The new list is built through a constructor
            // that takes the old list, which the list type must have. Because of it, pop can
            // overwrite slots without touching the original's list.
            foreach (FieldInfo f in CopyVisitor.fields(host.GetType()))
                f.SetValue(c, f.GetValue(host) is IList l ? Activator.CreateInstance(l.GetType(), l) : f.GetValue(host));
            this.stack.Push(c);
        }
        protected internal virtual void pop(object host)
        {
            object c = this.stack.Pop();
            // An empty stack after the pop means host was the root.
            if (this.stack.Count == 0)
            {
                this.copy = c;
                return;
            }
            // The parent copy still refers to the original children, because push copied
            // references; the reference to host is found here and replaced.
            object parent = this.stack.Peek();
            foreach (FieldInfo f in CopyVisitor.fields(parent.GetType()))
            {
                object v = f.GetValue(parent);
                // This is a reference comparison. For example, when the walk leaves ClassParts P
                // under ClassDef D, the field of D' that holds P is set to P'.
                if (v == host)
                {
                    f.SetValue(parent, c);
                    return;
                }
                // Only the first match is replaced, and the search stops at the first field that
                // holds host. If no field does, the popped copy is dropped and the parent keeps
                // the original.
                if (v is IList l && l.IndexOf(host) is int i && i >= 0)
                {
                    l[i] = c;
                    return;
                }
            }
        }
        private static IEnumerable<FieldInfo> fields(Type t)
        {
            // The loop climbs the base types because DeclaredOnly returns only the fields each
            // type declares itself; this is how private fields of base classes are reached.
            for (; t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }
        protected internal Type type;
        protected internal object copy;
        /// <summary>
        /// Holds the copies of the nodes entered and not yet left, with the root's copy at the
        /// bottom.
        /// </summary>
        protected internal Stack<object> stack = new Stack<object>();
    }
}
