/*
 * Models the elements of a construction class, named parts and pieces of syntax, and routes each
 * walk through them. Every walk is a virtual method on the common base that does nothing by
 * default. Part overrides the part, edge, parameter-expansion and edge-printing walks, and Syntax
 * overrides the syntax walk. Both implement toAll, which both the copying and the universal walk
 * use. Part also computes its keyword flags with a small walk of its own on each read.
 */
using System.Collections;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// An element of a construction class: a part or a piece of syntax. The walks that find
    /// nothing in an element stay empty here, as in ClassGraphEntry.
    /// </summary>
    public abstract class PartOrSyntax
    {
        /// <summary>
        /// The universal walk is the toAll walk.
        /// </summary>
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal abstract void toAll_ClassDef_trv(UniversalVisitor v);
        /// <summary>
        /// The graph-level part walk does for an element exactly what the definition-level one
        /// does.
        /// </summary>
        internal virtual void allParts_ClassGraph_trv(PartVisitor v) => this.allParts_ClassDef_trv(v);
        internal virtual void allParts_ClassDef_trv(PartVisitor v)
        {
        }
        internal virtual void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
        }
        internal virtual void allEdges_ClassDef_trv(EdgeVisitor v)
        {
        }
        internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
        }
        /// <summary>
        /// Neither Part nor Syntax overrides this walk, so the back-link walk finds nothing in
        /// them.
        /// </summary>
        internal virtual void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
        }
        internal virtual void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
        {
        }
    }
    /// <summary>
    /// A part: its name, its keywords and its class. The elements of a repetition class are parts
    /// without a name.
    /// </summary>
    public class Part : PartOrSyntax
    {
        /// <summary>
        /// The parser passes a null name for repetition elements and null keywords when none are
        /// written.
        /// </summary>
        public Part(string partname, Nonempty_PartKeyword_List keywords, ClassSpec classspec)
        {
            this.partname = partname;
            this.keywords = keywords;
            this.classspec = classspec;
        }
        public virtual string get_partname() => this.partname;
        public virtual ClassSpec get_classspec() => this.classspec;
        public virtual void set_classspec(ClassSpec new_classspec) { this.classspec = new_classspec; }
        /// <summary>
        /// Reading all three flags runs three separate walks. With no keywords nothing is walked,
        /// and the answer is whatever the fresh visitor holds after start and finish.
        /// </summary>
        public virtual bool Final { get => this.PartType.get_is_final(); }
        public virtual bool Static { get => this.PartType.get_is_static(); }
        public virtual bool Private { get => this.PartType.get_is_private(); }
        /// <summary>
        /// Like ClassDef.ClassType, the kind is computed on every read by walking the keywords.
        /// </summary>
        internal virtual __V_Part_getPartType PartType
        {
            get
            {
                __V_Part_getPartType _v_ = new __V_Part_getPartType();
                _v_.start();
                this.__trav_getPartType(_v_);
                _v_.finish();
                return _v_;
            }
        }
        public virtual void __trav_getPartType(__V_Part_getPartType __v0) => this.keywords?.__trav_getPartType_Part_trv(__v0);
        /// <summary>
        /// A part named x of class A with no keywords prints "&lt;x&gt; A"; a nameless repetition
        /// element prints just "A".
        /// </summary>
        public override string ToString() => (this.partname == null ? "" : "<" + this.partname + "> ") + (this.keywords == null ? "" : this.keywords + " ") + this.classspec;
        internal virtual void toAll_ClassDef_trv_bef(UniversalVisitor v) => v.before(this);
        internal virtual void toAll_ClassDef_trv_aft(UniversalVisitor v) => v.after(this);
        /// <summary>
        /// The order is before(Part), then the keywords with their edge hooks if there are any,
        /// then the class spec with its edge hooks, then after(Part). classspec is not checked for
        /// null, so a part must have a class; the parser always sets one.
        /// </summary>
        internal override void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            if (this.keywords != null)
            {
                v.before_keywords(this, this.keywords);
                this.keywords.toAll_ClassDef_trv(v);
                v.after_keywords(this, this.keywords);
            }
            v.before_classspec(this, this.classspec);
            this.classspec.toAll_ClassDef_trv(v);
            v.after_classspec(this, this.classspec);
            this.toAll_ClassDef_trv_aft(v);
        }
        internal virtual void allParts_ClassDef_trv_bef(PartVisitor v) => v.before(this);
        internal virtual void allParts_ClassDef_trv_aft(PartVisitor v) => v.after(this);
        /// <summary>
        /// The part walk reports the part itself and does not enter its keywords or class spec.
        /// </summary>
        internal override void allParts_ClassDef_trv(PartVisitor v)
        {
            this.allParts_ClassDef_trv_bef(v);
            this.allParts_ClassDef_trv_aft(v);
        }
        internal virtual void allEdges_ClassDef_trv_bef(EdgeVisitor v) => v.before(this);
        internal virtual void allEdges_ClassDef_trv_aft(EdgeVisitor v) => v.after(this);
        internal override void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            this.allEdges_ClassDef_trv_bef(v);
            this.allEdges_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// Parameter expansion concerns only the class spec; the keywords are not visited.
        /// </summary>
        internal override void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0) => this.classspec.__trav_expandParamDefs_ClassGraph_trv(__v0);
        /// <summary>
        /// Only before is called here, with no matching after.
        /// </summary>
        internal override void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0) => __v0.before(this);
        protected internal string partname;
        protected internal Nonempty_PartKeyword_List keywords;
        protected internal ClassSpec classspec;
    }
    /// <summary>
    /// A piece of syntax: the text between the double quotes, printed back with them.
    /// </summary>
    public class Syntax : PartOrSyntax
    {
        public Syntax(string text) { this.text = text; }
        public virtual string get_text() => this.text;
        /// <summary>
        /// The parser keeps backslash escapes as written, so printing returns the parsed text: the
        /// token a\"b prints as "a\"b".
        /// </summary>
        public override string ToString() => "\"" + this.text + "\"";
        /// <summary>
        /// Unlike Part, Syntax calls the visitor directly, with no _bef or _aft methods to
        /// override.
        /// </summary>
        internal override void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            v.after(this);
        }
        internal virtual void allSyntax_ClassDef_trv_bef(SyntaxVisitor v) => v.before(this);
        internal virtual void allSyntax_ClassDef_trv_aft(SyntaxVisitor v) => v.after(this);
        internal override void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
            this.allSyntax_ClassDef_trv_bef(v);
            this.allSyntax_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// The conversion rebuilds a repetition class from its parts as a whole; a single piece of
        /// syntax has nothing to convert.
        /// </summary>
        internal virtual void __trav_convertRepetition_ClassGraph_trv(BitArray nodes, __V_ClassGraph_convertRepetition __v0)
        {
        }
        protected internal string text;
    }
}
