/*
 * Wraps one ClassSpec as a reference from a class definition: Subclass for an alternative,
 * Superclass for an extends entry, Interface for an implements entry. Each walk method decides
 * which visitor hooks fire on this node and whether the walk goes on into the ClassSpec. The toAll
 * and expandParamDefs walks descend, and the others stop at this node.
 */
using System.Collections;
using System.IO;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// An alternative of an alternation class. Its walks reach the class that it names.
    /// </summary>
    public class Subclass
    {
        /// <summary>
        /// Nothing checks classspec for null; ToString, toAll and expandParamDefs dereference it.
        /// </summary>
        public Subclass(ClassSpec classspec) { this.classspec = classspec; }
        public virtual ClassSpec get_classspec() => this.classspec;
        public override string ToString() => this.classspec.ToString();
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            v.before_classspec(this, this.classspec);
            // The ClassSpec walk runs between before_classspec and after_classspec, so a visitor's
            // after_classspec sees a spec that has already been visited.
            this.classspec.toAll_ClassDef_trv(v);
            v.after_classspec(this, this.classspec);
            v.after(this);
        }
        internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0) => this.classspec.__trav_expandParamDefs_ClassGraph_trv(__v0);
        internal virtual void __trav_setInheritanceLinks_ClassGraph_trv(__V_ClassGraph_setInheritanceLinks __v0) => __v0.before(this);
        internal virtual void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
        }
        internal virtual void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
        }
        internal virtual void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            v.before(this);
            v.after(this);
        }
        /// <summary>
        /// Only the before hook fires. __V_ClassDef_printTraversalEdges uses it to write the
        /// alternation edge from the current class to this classspec when the traversal holds that
        /// edge.
        /// </summary>
        internal virtual void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0) => __v0.before(this);
        protected internal ClassSpec classspec;
    }
    /// <summary>
    /// A class named after *extends*. Interface, its subclass, is a class named after *implements*.
    /// </summary>
    public class Superclass
    {
        public Superclass(ClassSpec classspec) { this.classspec = classspec; }
        public virtual ClassSpec get_classspec() => this.classspec;
        public static Superclass parse(string s)
        {
            try
            {
                // A failed parse surfaces as a SystemException carrying the ParseException text.
                // __V_ClassDef_replaceParams uses this method to copy a ClassSpec by printing it
                // and parsing it again.
                return new Parser(new StringReader(s))._Superclass();
            }
            catch (ParseException e)
            {
                throw new System.SystemException(e.ToString());
            }
        }
        public override string ToString() => this.classspec.ToString();
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            v.before_classspec(this, this.classspec);
            this.classspec.toAll_ClassDef_trv(v);
            v.after_classspec(this, this.classspec);
            v.after(this);
        }
        internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0) => this.classspec.__trav_expandParamDefs_ClassGraph_trv(__v0);
        internal virtual void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
        }
        internal virtual void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
        }
        internal virtual void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            v.before(this);
            v.after(this);
        }
        internal virtual void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0) => __v0.before(this);
        /// <summary>
        /// __V_ClassDef_get_superclass_name keeps only the first classname it receives, so the
        /// earliest superclass reached wins.
        /// </summary>
        internal virtual void __trav_get_superclass_name_ClassDef_trv(BitArray nodes, __V_ClassDef_get_superclass_name __v0) => __v0.before(this);
        protected internal ClassSpec classspec;
    }
    /// <summary>
    /// Adds no members. Because it is a Superclass, it fits in a Nonempty_Superclass_Commalist,
    /// which lets __V_ClassDef_addInterface reuse the superclass append.
    /// </summary>
    public class Interface : Superclass
    {
        public Interface(ClassSpec classspec) : base(classspec) { }
    }
}
