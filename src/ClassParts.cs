/*
 * The right-hand side of a class definition as a tree node. It covers the three kinds of class,
 * each of which may also carry an optional superclass list and interface list. ToString rebuilds
 * the source text, with the inheritance text last. Several walks run over these nodes. The
 * universal walk reaches everything. The part walks reach only parts, the syntax walk only syntax
 * pieces, and the edge walk parts, subclasses and superclasses. There are also named walks used by
 * graph- and definition-level operations. A base method that does nothing means that kind adds
 * nothing to that walk. A subclass that overrides a walk visits its own fields first and its
 * inheritance lists after.
 */
using System.Collections;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// What follows the class name: a construction, alternation or repetition, each with its
    /// optional *extends* and *implements* lists, which this base class holds and walks. As in
    /// Definition, a subclass's step walks its own fields and then calls the base step, and its
    /// _bef and _aft hooks wrap the base ones.
    /// </summary>
    public abstract class ClassParts
    {
        /// <summary>
        /// Each getter returns null when the definition has no *extends* or *implements* clause.
        /// </summary>
        public virtual Nonempty_Superclass_Commalist get_superclasses() => this.superclasses;
        public virtual Nonempty_Superclass_Commalist get_interfaces() => this.interfaces;
        /// <summary>
        /// The pieces of a syntax list, each behind one space.
        /// </summary>
        internal static string syntax(Nonempty_Syntax_List l) => l == null ? "" : " " + l.it + ClassParts.syntax(l.next);
        /// <summary>
        /// The superclass text comes before the interface text, each with its keyword and a leading
        /// space. When both lists are null the result is "".
        /// </summary>
        protected string inheritance() => (this.superclasses == null ? "" : " *extends* " + this.superclasses) + (this.interfaces == null ? "" : " *implements* " + this.interfaces);
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv_bef(UniversalVisitor v) => v.before(this);
        internal virtual void toAll_ClassDef_trv_aft(UniversalVisitor v) => v.after(this);
        /// <summary>
        /// This base walk calls no before or after of its own. The subclass walk wraps it in the
        /// _bef and _aft hooks. Superclasses are visited before interfaces, and each only when
        /// non-null.
        /// </summary>
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            if (this.superclasses != null)
            {
                v.before_superclasses(this, this.superclasses);
                this.superclasses.toAll_ClassDef_trv(v);
                v.after_superclasses(this, this.superclasses);
            }
            if (this.interfaces != null)
            {
                v.before_interfaces(this, this.interfaces);
                this.interfaces.toAll_ClassDef_trv(v);
                v.after_interfaces(this, this.interfaces);
            }
        }
        /// <summary>
        /// This does nothing here. ConstructionParts and RepetitionParts override both part walks,
        /// but AlternationParts does not, so alternation classes contribute no parts.
        /// </summary>
        internal virtual void allParts_ClassGraph_trv(PartVisitor v)
        {
        }
        internal virtual void allParts_ClassDef_trv(PartVisitor v)
        {
        }
        /// <summary>
        /// Unlike the edge walk below, the syntax walk reaches both inheritance lists.
        /// </summary>
        internal virtual void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
            if (this.superclasses != null)
            {
                v.before_superclasses(this, this.superclasses);
                this.superclasses.allSyntax_ClassDef_trv(v);
                v.after_superclasses(this, this.superclasses);
            }
            if (this.interfaces != null)
            {
                v.before_interfaces(this, this.interfaces);
                this.interfaces.allSyntax_ClassDef_trv(v);
                v.after_interfaces(this, this.interfaces);
            }
        }
        /// <summary>
        /// Inheritance edges go to the classes after *extends*; the interfaces are not edges.
        /// </summary>
        internal virtual void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            if (this.superclasses != null)
            {
                v.before_superclasses(this, this.superclasses);
                this.superclasses.allEdges_ClassDef_trv(v);
                v.after_superclasses(this, this.superclasses);
            }
        }
        /// <summary>
        /// The ?. operator skips an absent list, so a class with no *extends* or *implements* adds
        /// nothing to the expansion.
        /// </summary>
        internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
            this.superclasses?.__trav_expandParamDefs_ClassGraph_trv(__v0);
            this.interfaces?.__trav_expandParamDefs_ClassGraph_trv(__v0);
        }
        internal virtual void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
            this.superclasses?.__trav_setBackLinks_ClassGraph_trv(__v0);
            this.interfaces?.__trav_setBackLinks_ClassGraph_trv(__v0);
        }
        /// <summary>
        /// Only superclasses are printed as traversal edges; interfaces are never reached by this
        /// walk.
        /// </summary>
        internal virtual void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0) => this.superclasses?.__trav_printTraversalEdges_ClassDef_trv(__v0);
        /// <summary>
        /// The incoming node set is passed to the superclass list unchanged.
        /// </summary>
        internal virtual void __trav_get_superclass_name_ClassDef_trv(BitArray nodes, __V_ClassDef_get_superclass_name __v0) => this.superclasses?.__trav_get_superclass_name_ClassDef_trv(nodes, __v0);
        /// <summary>
        /// Only RepetitionParts overrides this, so construction and alternation classes add nothing
        /// to convertRepetition.
        /// </summary>
        internal virtual void __trav_convertRepetition_ClassGraph_trv(BitArray nodes, __V_ClassGraph_convertRepetition __v0)
        {
        }
        /// <summary>
        /// Only AlternationParts overrides this, so inheritance links come only from alternation
        /// subclasses.
        /// </summary>
        internal virtual void __trav_setInheritanceLinks_ClassGraph_trv(__V_ClassGraph_setInheritanceLinks __v0)
        {
        }
        /// <summary>
        /// ConstructionParts overrides addPart and AlternationParts overrides addAlternation. For
        /// every other kind these visitors get no call.
        /// </summary>
        internal virtual void __trav_addPart_ClassDef_trv(__V_ClassDef_addPart __v0)
        {
        }
        internal virtual void __trav_addAlternation_ClassDef_trv(__V_ClassDef_addAlternation __v0)
        {
        }
        /// <summary>
        /// Every kind reaches these visitors through the same ClassParts overload, because `this`
        /// has that static type here.
        /// </summary>
        internal virtual void __trav_addSuperclass_ClassDef_trv(__V_ClassDef_addSuperclass __v0) => __v0.before(this);
        internal virtual void __trav_addInterface_ClassDef_trv(__V_ClassDef_addInterface __v0) => __v0.before(this);
        internal abstract void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0);
        protected internal Nonempty_Superclass_Commalist superclasses;
        protected internal Nonempty_Superclass_Commalist interfaces;
    }
    /// <summary>
    /// "=" and the parts and syntax of a construction class; there may be none.
    /// </summary>
    public class ConstructionParts : ClassParts
    {
        /// <summary>
        /// A null parts value is an empty construction, such as "A = .". Every walk below checks
        /// for it.
        /// </summary>
        public ConstructionParts(Nonempty_PartOrSyntax_List parts) { this.parts = parts; }
        public virtual Nonempty_PartOrSyntax_List get_parts() => this.parts;
        public override string ToString()
        {
            // Each part or syntax piece follows a single space after "=". With no parts the result
            // is "=" followed by the inheritance text.
            string s = "=";
            for (Nonempty_PartOrSyntax_List l = this.parts; l != null; l = l.next)
                s += " " + l.it;
            return s + this.inheritance();
        }
        /// <summary>
        /// Entry hooks run general-to-specific (ClassParts, then ConstructionParts), and the exit
        /// hooks below run specific-to-general. A visitor therefore sees the calls properly nested.
        /// </summary>
        internal override void toAll_ClassDef_trv_bef(UniversalVisitor v)
        {
            base.toAll_ClassDef_trv_bef(v);
            v.before(this);
        }
        internal override void toAll_ClassDef_trv_aft(UniversalVisitor v)
        {
            v.after(this);
            base.toAll_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// The order is: entry hooks, the parts edge around the parts walk, the base inheritance
        /// lists, then exit hooks.
        /// </summary>
        internal override void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            if (this.parts != null)
            {
                v.before_parts(this, this.parts);
                this.parts.toAll_ClassDef_trv(v);
                v.after_parts(this, this.parts);
            }
            base.toAll_ClassDef_trv(v);
            this.toAll_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// The graph-level walk and the per-definition walk below have the same shape but call the
        /// matching method on the parts list.
        /// </summary>
        internal override void allParts_ClassGraph_trv(PartVisitor v)
        {
            if (this.parts != null)
            {
                v.before_parts(this, this.parts);
                this.parts.allParts_ClassGraph_trv(v);
                v.after_parts(this, this.parts);
            }
        }
        internal override void allParts_ClassDef_trv(PartVisitor v)
        {
            if (this.parts != null)
            {
                v.before_parts(this, this.parts);
                this.parts.allParts_ClassDef_trv(v);
                v.after_parts(this, this.parts);
            }
        }
        internal override void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
            if (this.parts != null)
            {
                v.before_parts(this, this.parts);
                this.parts.allSyntax_ClassDef_trv(v);
                v.after_parts(this, this.parts);
            }
            base.allSyntax_ClassDef_trv(v);
        }
        /// <summary>
        /// Edges from parts are reported before the superclass edges from the base.
        /// </summary>
        internal override void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            if (this.parts != null)
            {
                v.before_parts(this, this.parts);
                this.parts.allEdges_ClassDef_trv(v);
                v.after_parts(this, this.parts);
            }
            base.allEdges_ClassDef_trv(v);
        }
        /// <summary>
        /// Parts are expanded before the inheritance lists, and the base call reaches superclasses
        /// and then interfaces.
        /// </summary>
        internal override void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
            this.parts?.__trav_expandParamDefs_ClassGraph_trv(__v0);
            base.__trav_expandParamDefs_ClassGraph_trv(__v0);
        }
        internal override void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
            this.parts?.__trav_setBackLinks_ClassGraph_trv(__v0);
            base.__trav_setBackLinks_ClassGraph_trv(__v0);
        }
        internal override void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
        {
            this.parts?.__trav_printTraversalEdges_ClassDef_trv(__v0);
            base.__trav_printTraversalEdges_ClassDef_trv(__v0);
        }
        /// <summary>
        /// The addPart visitor receives a ConstructionParts directly; alternation and repetition
        /// fall back to the base method, which does nothing.
        /// </summary>
        internal override void __trav_addPart_ClassDef_trv(__V_ClassDef_addPart __v0) => __v0.before(this);
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
        protected internal Nonempty_PartOrSyntax_List parts;
    }
    /// <summary>
    /// ":" and the subclasses of an alternation class, separated by "|".
    /// </summary>
    public class AlternationParts : ClassParts
    {
        /// <summary>
        /// Every walk below dereferences subclasses without a null check, so an alternation needs a
        /// non-null list.
        /// </summary>
        public AlternationParts(Nonempty_Subclass_Barlist subclasses) { this.subclasses = subclasses; }
        public virtual Nonempty_Subclass_Barlist get_subclasses() => this.subclasses;
        public override string ToString()
        {
            // The separator is chosen by reference comparison with the list head: the first
            // subclass gets " " and each later one gets " | ". For example, A, B, C prints ": A |
            // B | C".
            string s = ":";
            for (Nonempty_Subclass_Barlist l = this.subclasses; l != null; l = l.next)
                s += (l == this.subclasses ? " " : " | ") + l.it;
            return s + this.inheritance();
        }
        internal override void toAll_ClassDef_trv_bef(UniversalVisitor v)
        {
            base.toAll_ClassDef_trv_bef(v);
            v.before(this);
        }
        internal override void toAll_ClassDef_trv_aft(UniversalVisitor v)
        {
            v.after(this);
            base.toAll_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// Subclasses are visited before the inheritance lists, between the nested entry and exit
        /// hooks.
        /// </summary>
        internal override void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            v.before_subclasses(this, this.subclasses);
            this.subclasses.toAll_ClassDef_trv(v);
            v.after_subclasses(this, this.subclasses);
            base.toAll_ClassDef_trv(v);
            this.toAll_ClassDef_trv_aft(v);
        }
        internal override void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
            v.before_subclasses(this, this.subclasses);
            this.subclasses.allSyntax_ClassDef_trv(v);
            v.after_subclasses(this, this.subclasses);
            base.allSyntax_ClassDef_trv(v);
        }
        /// <summary>
        /// Subclass edges are reported first, and superclass edges from the base follow.
        /// </summary>
        internal override void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            v.before_subclasses(this, this.subclasses);
            this.subclasses.allEdges_ClassDef_trv(v);
            v.after_subclasses(this, this.subclasses);
            base.allEdges_ClassDef_trv(v);
        }
        internal override void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
            this.subclasses.__trav_expandParamDefs_ClassGraph_trv(__v0);
            base.__trav_expandParamDefs_ClassGraph_trv(__v0);
        }
        internal override void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
            this.subclasses.__trav_setBackLinks_ClassGraph_trv(__v0);
            base.__trav_setBackLinks_ClassGraph_trv(__v0);
        }
        internal override void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
        {
            this.subclasses.__trav_printTraversalEdges_ClassDef_trv(__v0);
            base.__trav_printTraversalEdges_ClassDef_trv(__v0);
        }
        /// <summary>
        /// Only the subclasses are walked here, and there is no base call. Neither superclass list
        /// is visited for inheritance links.
        /// </summary>
        internal override void __trav_setInheritanceLinks_ClassGraph_trv(__V_ClassGraph_setInheritanceLinks __v0) => this.subclasses.__trav_setInheritanceLinks_ClassGraph_trv(__v0);
        internal override void __trav_addAlternation_ClassDef_trv(__V_ClassDef_addAlternation __v0) => __v0.before(this);
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
        protected internal Nonempty_Subclass_Barlist subclasses;
    }
    /// <summary>
    /// "~" and a repetition: the syntax before the braces, an optional first element, then in
    /// braces the syntax before each further element and the repeated element, and the syntax
    /// after the braces. The elements are parts without a name.
    /// </summary>
    public class RepetitionParts : ClassParts
    {
        public virtual Part get_repeated() => this.repeated;
        public override string ToString()
        {
            // Inside the braces, the inner syntax and the repeated part are trimmed together. An
            // inner piece s with repeated X gives "{s X}", while no inner gives "{X}", because
            // TrimStart drops the lone space.
            return "~" + ClassParts.syntax(this.leading) + (this.first == null ? "" : " " + this.first) + " {" + (ClassParts.syntax(this.inner) + " " + this.repeated).TrimStart() + "}" + ClassParts.syntax(this.trailing) + this.inheritance();
        }
        internal override void toAll_ClassDef_trv_bef(UniversalVisitor v)
        {
            base.toAll_ClassDef_trv_bef(v);
            v.before(this);
        }
        internal override void toAll_ClassDef_trv_aft(UniversalVisitor v)
        {
            v.after(this);
            base.toAll_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// The walk follows the text order of leading, first, inner, repeated and trailing, then
        /// the base lists. Only repeated is visited without a null check.
        /// </summary>
        internal override void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            if (this.leading != null)
            {
                v.before_leading(this, this.leading);
                this.leading.toAll_ClassDef_trv(v);
                v.after_leading(this, this.leading);
            }
            if (this.first != null)
            {
                v.before_first(this, this.first);
                this.first.toAll_ClassDef_trv(v);
                v.after_first(this, this.first);
            }
            if (this.inner != null)
            {
                v.before_inner(this, this.inner);
                this.inner.toAll_ClassDef_trv(v);
                v.after_inner(this, this.inner);
            }
            v.before_repeated(this, this.repeated);
            this.repeated.toAll_ClassDef_trv(v);
            v.after_repeated(this, this.repeated);
            if (this.trailing != null)
            {
                v.before_trailing(this, this.trailing);
                this.trailing.toAll_ClassDef_trv(v);
                v.after_trailing(this, this.trailing);
            }
            base.toAll_ClassDef_trv(v);
            this.toAll_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// At graph level a repetition walks its parts exactly as the per-definition walk does.
        /// </summary>
        internal override void allParts_ClassGraph_trv(PartVisitor v) => this.allParts_ClassDef_trv(v);
        /// <summary>
        /// Only first and repeated are parts. The syntax lists are never visited here.
        /// </summary>
        internal override void allParts_ClassDef_trv(PartVisitor v)
        {
            if (this.first != null)
            {
                v.before_first(this, this.first);
                this.first.allParts_ClassDef_trv(v);
                v.after_first(this, this.first);
            }
            v.before_repeated(this, this.repeated);
            this.repeated.allParts_ClassDef_trv(v);
            v.after_repeated(this, this.repeated);
        }
        /// <summary>
        /// The syntax walk reaches the three syntax lists and the inheritance lists, but not first
        /// or repeated.
        /// </summary>
        internal override void allSyntax_ClassDef_trv(SyntaxVisitor v)
        {
            if (this.leading != null)
            {
                v.before_leading(this, this.leading);
                this.leading.allSyntax_ClassDef_trv(v);
                v.after_leading(this, this.leading);
            }
            if (this.inner != null)
            {
                v.before_inner(this, this.inner);
                this.inner.allSyntax_ClassDef_trv(v);
                v.after_inner(this, this.inner);
            }
            if (this.trailing != null)
            {
                v.before_trailing(this, this.trailing);
                this.trailing.allSyntax_ClassDef_trv(v);
                v.after_trailing(this, this.trailing);
            }
            base.allSyntax_ClassDef_trv(v);
        }
        /// <summary>
        /// The edge order is: first if present, then repeated, then superclasses from the base.
        /// </summary>
        internal override void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            if (this.first != null)
            {
                v.before_first(this, this.first);
                this.first.allEdges_ClassDef_trv(v);
                v.after_first(this, this.first);
            }
            v.before_repeated(this, this.repeated);
            this.repeated.allEdges_ClassDef_trv(v);
            v.after_repeated(this, this.repeated);
            base.allEdges_ClassDef_trv(v);
        }
        /// <summary>
        /// The syntax lists are skipped because only parts and inheritance lists can hold class
        /// uses to expand.
        /// </summary>
        internal override void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
            this.first?.__trav_expandParamDefs_ClassGraph_trv(__v0);
            this.repeated.__trav_expandParamDefs_ClassGraph_trv(__v0);
            base.__trav_expandParamDefs_ClassGraph_trv(__v0);
        }
        /// <summary>
        /// The definition's node 0 is this class's node 1: the syntax lists are walked with bit 1
        /// set when bit 0 of the incoming set is.
        /// </summary>
        internal override void __trav_convertRepetition_ClassGraph_trv(BitArray nodes, __V_ClassGraph_convertRepetition __v0)
        {
            // The visitor's before fires first, whatever the bits are. Bits other than 0 in the
            // incoming set are dropped. ClassGraph.convertRepetition passes {0}, so the lists
            // receive {1}; an incoming set without bit 0 gives an empty set. first and repeated
            // are not walked.
            __v0.before(this);
            BitArray down = new BitArray(64);
            down.Set(1, nodes.Get(0));
            this.leading?.__trav_convertRepetition_ClassGraph_trv(down, __v0);
            this.inner?.__trav_convertRepetition_ClassGraph_trv(down, __v0);
            this.trailing?.__trav_convertRepetition_ClassGraph_trv(down, __v0);
        }
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0) => __v0.before(this);
        protected internal Nonempty_Syntax_List leading;
        protected internal Part first;
        protected internal Nonempty_Syntax_List inner;
        /// <summary>
        /// Unlike the other four fields, repeated is used without a null check in ToString and in
        /// every walk, so it must be set.
        /// </summary>
        protected internal Part repeated;
        protected internal Nonempty_Syntax_List trailing;
    }
}
