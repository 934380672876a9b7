/*
 * Keywords and markers that stand around a class definition or a part, as nodes of the syntax
 * tree. Each keyword kind is a subclass with one shared instance, and named turns source text into
 * that instance. A list keeps the keywords in the order written. Two walks reach these nodes. The
 * universal walk calls before and after on each node. The class-type walk makes every kind call
 * its own visitor overload. ParseDirective and EOFtoken are leaves that print their text and have
 * no children.
 */
using System.Collections.Generic;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// A keyword in front of a class definition. Each kind has one shared instance; the class-type
    /// visitor tells them apart by the overload that each kind calls.
    /// </summary>
    public abstract class ClassKeyword
    {
        /// <summary>
        /// The word is both what ToString prints and what named matches against.
        /// </summary>
        protected ClassKeyword(string word) { this.word = word; }
        public override string ToString() => this.word;
        internal static ClassKeyword named(string word)
        {
            // The five shared instances are checked in a fixed order with exact, case-sensitive
            // string equality, and the first match is returned. Any other text, such as "Public"
            // or "static", gives null, so a caller must handle a null keyword.
            foreach (ClassKeyword k in new ClassKeyword[] { PublicClass.instance, FinalClass.instance, InterfaceClass.instance, VisitorClass.instance, NotParsedClass.instance })
                if (k.word == word)
                    return k;
            return null;
        }
        /// <summary>
        /// This is an entry point that only forwards to the full universal walk.
        /// </summary>
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        /// <summary>
        /// A keyword has no children, so the walk is just before then after. Inside this base
        /// class, `this` has the static type ClassKeyword. C# therefore picks the ClassKeyword
        /// overloads, and every kind reaches the universal visitor through the same pair.
        /// </summary>
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            v.after(this);
        }
        /// <summary>
        /// Each subclass must implement this so that the call is made with its own static type.
        /// That is what lets the class-type visitor choose a per-kind overload, unlike the
        /// universal walk above.
        /// </summary>
        internal abstract void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0);
        protected internal string word;
    }
    public class PublicClass : ClassKeyword
    {
        /// <summary>
        /// named returns this object, so keywords obtained through named can be compared by
        /// reference with instance.
        /// </summary>
        public static readonly PublicClass instance = new PublicClass();
        public PublicClass() : base("public") { }
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
    }
    public class FinalClass : ClassKeyword
    {
        public static readonly FinalClass instance = new FinalClass();
        public FinalClass() : base("final") { }
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
    }
    public class InterfaceClass : ClassKeyword
    {
        public static readonly InterfaceClass instance = new InterfaceClass();
        public InterfaceClass() : base("interface") { }
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
    }
    public class VisitorClass : ClassKeyword
    {
        public static readonly VisitorClass instance = new VisitorClass();
        public VisitorClass() : base("visitor") { }
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
    }
    public class NotParsedClass : ClassKeyword
    {
        public static readonly NotParsedClass instance = new NotParsedClass();
        public NotParsedClass() : base("notparsed") { }
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
    }
    /// <summary>
    /// The keywords of a class definition in the order written; it may be empty.
    /// </summary>
    public class ClassKeyword_List
    {
        public virtual void addElement(ClassKeyword e) => this.list.Add(e);
        /// <summary>
        /// Keywords are joined by single spaces: [public, final] prints "public final", and an
        /// empty list prints "".
        /// </summary>
        public override string ToString() => string.Join(" ", this.list);
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            // The list is walked in the order the keywords were added, between the list's own
            // before and after.
            foreach (ClassKeyword e in this.list)
                e.toAll_ClassDef_trv(v);
            v.after(this);
        }
        /// <summary>
        /// Each keyword reports itself to the class-type visitor in order, so with [public, final]
        /// the visitor sees public first and final last. An empty list makes no calls.
        /// </summary>
        internal virtual void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0)
        {
            foreach (ClassKeyword e in this.list)
                e.__trav_getClassType_ClassDef_trv(__v0);
        }
        /// <summary>
        /// The list starts empty and is never reassigned here, so the walks above never meet a null
        /// list.
        /// </summary>
        protected internal List<ClassKeyword> list = new List<ClassKeyword>();
    }
    /// <summary>
    /// A keyword in front of the class of a part: final, static or private.
    /// </summary>
    public abstract class PartKeyword
    {
        protected PartKeyword(string word) { this.word = word; }
        public override string ToString() => this.word;
        /// <summary>
        /// Only "final", "static" and "private" are recognized; anything else, including "public",
        /// gives null. The result for "final" is FinalPart.instance, an object distinct from
        /// FinalClass.instance.
        /// </summary>
        internal static PartKeyword named(string word) => word == "final" ? FinalPart.instance : word == "static" ? StaticPart.instance : word == "private" ? PrivatePart.instance : null;
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            v.after(this);
        }
        /// <summary>
        /// As with ClassKeyword, each part keyword calls the part-type visitor with its own static
        /// type.
        /// </summary>
        internal abstract void __trav_getPartType_Part_trv(__V_Part_getPartType __v0);
        protected internal string word;
    }
    public class FinalPart : PartKeyword
    {
        public static readonly FinalPart instance = new FinalPart();
        public FinalPart() : base("final") { }
        internal override void __trav_getPartType_Part_trv(__V_Part_getPartType __v0) => __v0.before(this);
    }
    public class StaticPart : PartKeyword
    {
        public static readonly StaticPart instance = new StaticPart();
        public StaticPart() : base("static") { }
        internal override void __trav_getPartType_Part_trv(__V_Part_getPartType __v0) => __v0.before(this);
    }
    public class PrivatePart : PartKeyword
    {
        public static readonly PrivatePart instance = new PrivatePart();
        public PrivatePart() : base("private") { }
        internal override void __trav_getPartType_Part_trv(__V_Part_getPartType __v0) => __v0.before(this);
    }
    /// <summary>
    /// *parse* or *noparse* after the class name.
    /// </summary>
    public class ParseDirective
    {
        /// <summary>
        /// The directive text is stored exactly as given, and ToString returns it unchanged.
        /// </summary>
        public ParseDirective(string directive) { this.directive = directive; }
        public override string ToString() => this.directive;
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            v.after(this);
        }
        /// <summary>
        /// A directive holds no definition, so the removal walk has nothing to find here.
        /// </summary>
        internal virtual void __trav_removeParamDefs_ClassGraph_trv(__V_ClassGraph_removeParamDefs __v0)
        {
        }
        protected internal string directive;
    }
    /// <summary>
    /// The *EOF* token at the end of a definition: the class is read up to the end of its input.
    /// </summary>
    public class EOFtoken
    {
        /// <summary>
        /// The token holds no state, so every instance prints the same constant text.
        /// </summary>
        public override string ToString() => "*EOF*";
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            v.after(this);
        }
        /// <summary>
        /// In the syntax walk the token is visited as a leaf, with before then after and nothing
        /// between.
        /// </summary>
        internal virtual void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
            v.before(this);
            v.after(this);
        }
    }
}
