/*
 * Represents one parsed class definition: a keyword list, a parameterized class name, an optional
 * parse directive, the class parts, an optional end-of-file token, and a link to the owning class
 * graph. Most operations share one pattern. A dedicated visitor object is created and given its
 * arguments, then start is called, then a traversal method walks the child fields that operation
 * needs, then finish is called, and a result may be read from the visitor. Traversals are split
 * into bef/trv/aft methods: bef runs the base hook before the visitor's before hook, and aft runs
 * the visitor's after hook before the base hook, so ClassDef hooks nest inside inherited ones.
 * Three traversals hand their child walk to the visitor's around hook, which calls a method looked
 * up by reflection in the static constructor.
 */
using System;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    public class ClassDef : Definition
    {
        /// <summary>
        /// These flags are not stored. Each read goes through the ClassType getter, which builds a
        /// fresh visitor and runs a whole traversal, so a read after markVisitor or markNotParsed
        /// needs no cache reset.
        /// </summary>
        public virtual bool ConstructionClass { get => this.ClassType.get_is_con(); }
        public virtual bool AlternationClass { get => this.ClassType.get_is_alt(); }
        public virtual bool RepetitionClass { get => this.ClassType.get_is_rep(); }
        public virtual bool Public { get => this.ClassType.get_is_public(); }
        public virtual bool Final { get => this.ClassType.get_is_final(); }
        public virtual bool Interface { get => this.ClassType.get_is_interface(); }
        public virtual bool NotParsed { get => this.ClassType.get_is_not_parsed(); }
        public virtual bool Visitor { get => this.ClassType.get_is_visitor(); }
        /// <summary>
        /// Computed on demand: the visitor walks the keywords first and then the class parts (see
        /// __trav_getClassType_ClassDef_trv), and the result is whatever the visitor holds after
        /// finish.
        /// </summary>
        internal virtual ClassType ClassType
        {
            get
            {
                __V_ClassDef_getClassType _v_ = new __V_ClassDef_getClassType();
                _v_.start();
                this.__trav_getClassType(_v_);
                _v_.finish();
                return _v_.get_return_val();
            }
        }
        /// <summary>
        /// Plain accessors with no checks. Setters accept null, but several traversals below
        /// dereference keywords, paramclassname and classparts without a null test.
        /// </summary>
        public virtual ClassKeyword_List get_keywords() => this.keywords;
        public virtual void set_keywords(ClassKeyword_List new_keywords) { this.keywords = new_keywords; }
        public virtual ParamClassName get_paramclassname() => this.paramclassname;
        public virtual void set_paramclassname(ParamClassName new_paramclassname) { this.paramclassname = new_paramclassname; }
        public virtual ParseDirective get_parsedirective() => this.parsedirective;
        public virtual void set_parsedirective(ParseDirective new_parsedirective) { this.parsedirective = new_parsedirective; }
        public virtual ClassParts get_classparts() => this.classparts;
        public virtual void set_classparts(ClassParts new_classparts) { this.classparts = new_classparts; }
        public virtual EOFtoken get_eoftoken() => this.eoftoken;
        public virtual void set_eoftoken(EOFtoken new_eoftoken) { this.eoftoken = new_eoftoken; }
        /// <summary>
        /// Leaves every field null, so the caller must set keywords, paramclassname and classparts
        /// before running traversals such as toAll or getClassType.
        /// </summary>
        public ClassDef() : base() { }
        /// <summary>
        /// Goes through the virtual setters rather than the fields, so a subclass override of a
        /// setter runs here, before the subclass constructor body.
        /// </summary>
        public ClassDef(ClassKeyword_List keywords, ParamClassName paramclassname, ParseDirective parsedirective, ClassParts classparts, EOFtoken eoftoken) : base()
        {
            this.set_keywords(keywords);
            this.set_paramclassname(paramclassname);
            this.set_parsedirective(parsedirective);
            this.set_classparts(classparts);
            this.set_eoftoken(eoftoken);
        }
        /// <summary>
        /// The reader and stream overloads call the parser's ClassDef entry rule directly and let
        /// its exceptions propagate to the caller.
        /// </summary>
        public static ClassDef parse(System.IO.TextReader reader) => new Parser(reader)._ClassDef();
        public static ClassDef parse(System.IO.Stream stream) => new Parser(stream)._ClassDef();
        /// <summary>
        /// Only ParseException is caught. It is rethrown as an unchecked SystemException that
        /// carries the parse error's text, so string callers need no ParseException handler.
        /// </summary>
        public static ClassDef parse(string s)
        {
            try
            {
                return ClassDef.parse(new System.IO.StringReader(s));
            }
            catch (ParseException pe)
            {
                throw new System.SystemException(pe.ToString());
            }
        }
        /// <summary>
        /// The part is stored on the visitor before start, so the visitor's setup can already see
        /// it; only the class parts are walked (see __trav_addPart_ClassDef_trv).
        /// </summary>
        internal virtual void addPart(Part part)
        {
            __V_ClassDef_addPart _v_ = new __V_ClassDef_addPart();
            _v_.set_part(part);
            _v_.start();
            this.__trav_addPart(_v_);
            _v_.finish();
        }
        /// <summary>
        /// Same pattern as addPart: the subclass goes onto the visitor first, and the traversal
        /// enters classparts without any ClassDef-level hooks.
        /// </summary>
        internal virtual void addAlternation(Subclass subclass)
        {
            __V_ClassDef_addAlternation _v_ = new __V_ClassDef_addAlternation();
            _v_.set_subclass(subclass);
            _v_.start();
            this.__trav_addAlternation(_v_);
            _v_.finish();
        }
        /// <summary>
        /// Unlike addPart and addAlternation, this traversal also fires the visitor's before hook
        /// on the ClassDef itself before the class parts are walked.
        /// </summary>
        internal virtual void addSuperclass(Superclass superclass)
        {
            __V_ClassDef_addSuperclass _v_ = new __V_ClassDef_addSuperclass();
            _v_.set_superclass(superclass);
            _v_.start();
            this.__trav_addSuperclass(_v_);
            _v_.finish();
        }
        internal virtual void addInterface(Interface interf)
        {
            __V_ClassDef_addInterface _v_ = new __V_ClassDef_addInterface();
            _v_.set_interf(interf);
            _v_.start();
            this.__trav_addInterface(_v_);
            _v_.finish();
        }
        /// <summary>
        /// Both the traversal and the writer are set before start. The visitor's before and after
        /// hooks run on this ClassDef around the walk of the class parts.
        /// </summary>
        internal virtual void printTraversalEdges(Traversal t, System.IO.TextWriter writer)
        {
            __V_ClassDef_printTraversalEdges _v_ = new __V_ClassDef_printTraversalEdges();
            _v_.set_t(t);
            _v_.set_writer(writer);
            _v_.start();
            this.__trav_printTraversalEdges(_v_);
            _v_.finish();
        }
        /// <summary>
        /// Uses the generic allParts traversal instead of a dedicated one, so this visitor is
        /// driven as a PartVisitor. Its around hook controls whether the class parts are entered.
        /// </summary>
        internal virtual void replaceParams(ClassName_Commalist parameters, ClassSpec_Commalist actuals)
        {
            __V_ClassDef_replaceParams _v_ = new __V_ClassDef_replaceParams();
            _v_.set_parameters(parameters);
            _v_.set_actuals(actuals);
            _v_.start();
            this.allParts(_v_);
            _v_.finish();
        }
        /// <summary>
        /// Converts the name to text and reparses it as a Superclass, so it depends on
        /// ClassName.ToString producing text that Superclass.parse accepts. The result is then
        /// added through the normal addSuperclass traversal.
        /// </summary>
        internal virtual void set_parent(ClassName parent_name) => this.addSuperclass(Superclass.parse(parent_name.ToString()));
        internal virtual ClassGraph get_cg() => this.cg;
        internal virtual void set_cg(ClassGraph cg) { this.cg = cg; }
        /// <summary>
        /// Reads the field directly, so it throws NullReferenceException if paramclassname was
        /// never set. ToString relies on this.
        /// </summary>
        public virtual ClassName get_classname() => this.paramclassname.classname;
        /// <summary>
        /// The toClassName traversal only enters paramclassname, so the visitor can reach nothing
        /// else of this definition.
        /// </summary>
        internal virtual void set_classname(ClassName classname)
        {
            __V_ClassDef_set_classname _v_ = new __V_ClassDef_set_classname();
            _v_.set_classname(classname);
            _v_.start();
            this.toClassName(_v_);
            _v_.finish();
        }
        /// <summary>
        /// Walks only the parameterized class name; the returned list is whatever the visitor
        /// collected there.
        /// </summary>
        internal virtual ClassName_Commalist get_parameters()
        {
            __V_ClassDef_get_parameters _v_ = new __V_ClassDef_get_parameters();
            _v_.start();
            this.__trav_get_parameters(_v_);
            _v_.finish();
            return _v_.get_return_val();
        }
        /// <summary>
        /// Both methods append a shared singleton keyword instance to the existing keywords list.
        /// The list must therefore be non-null.
        /// </summary>
        internal virtual void markVisitor() => this.keywords.addElement(VisitorClass.instance);
        internal virtual void markNotParsed() => this.keywords.addElement(NotParsedClass.instance);
        /// <summary>
        /// Returns null when no superclass name is found. Otherwise the name is looked up in the
        /// class graph, which must have been set through set_cg first, or the call fails on a null
        /// graph.
        /// </summary>
        public virtual ClassDef get_superclass_def()
        {
            ClassName n = this.get_superclass_name();
            return (n == null) ? null : this.get_cg().findClassDef(n);
        }
        /// <summary>
        /// The traversal runs through the bit-set path (see __trav_get_superclass_name), so the
        /// class parts are entered only when bit 0 of the node set survives.
        /// </summary>
        internal virtual ClassName get_superclass_name()
        {
            __V_ClassDef_get_superclass_name _v_ = new __V_ClassDef_get_superclass_name();
            _v_.start();
            this.__trav_get_superclass_name(_v_);
            _v_.finish();
            return _v_.get_return_val();
        }
        /// <summary>
        /// Gives only the class name, not the parameters, parts or keywords, so two different
        /// definitions with the same name print alike.
        /// </summary>
        public override string ToString() => this.get_classname().ToString();
        /// <summary>
        /// The CopyVisitor gets the runtime type, so a copy of a subclass instance keeps that type.
        /// The toAll walk visits every field that is present, and the copy is cast back to
        /// ClassDef.
        /// </summary>
        internal virtual ClassDef deepCopy()
        {
            CopyVisitor cv = new CopyVisitor(this.GetType());
            this.toAll(cv);
            return (ClassDef)cv.get_copy();
        }
        /// <summary>
        /// Calls base first, then the visitor's before hook, so inherited before-actions run ahead
        /// of ClassDef's. The aft method mirrors this in reverse order.
        /// </summary>
        internal override void universal_trv0_bef(UniversalVisitor _v_)
        {
            base.universal_trv0_bef(_v_);
            _v_.before(this);
        }
        internal override void universal_trv0_aft(UniversalVisitor _v_)
        {
            _v_.after(this);
            base.universal_trv0_aft(_v_);
        }
        /// <summary>
        /// Field order is keywords, paramclassname, parsedirective, classparts, eoftoken, and then
        /// the inherited fields through base. A null parse directive or EOF token is skipped along
        /// with its before/after hooks, but the three other fields are dereferenced
        /// unconditionally.
        /// </summary>
        internal override void universal_trv0(UniversalVisitor _v_)
        {
            universal_trv0_bef(_v_);
            _v_.before_keywords(this, this.keywords);
            this.keywords.universal_trv0(_v_);
            _v_.after_keywords(this, this.keywords);
            _v_.before_paramclassname(this, this.paramclassname);
            this.paramclassname.universal_trv0(_v_);
            _v_.after_paramclassname(this, this.paramclassname);
            if (this.parsedirective != null)
            {
                _v_.before_parsedirective(this, this.parsedirective);
                this.parsedirective.universal_trv0(_v_);
                _v_.after_parsedirective(this, this.parsedirective);
            }
            _v_.before_classparts(this, this.classparts);
            this.classparts.universal_trv0(_v_);
            _v_.after_classparts(this, this.classparts);
            if (this.eoftoken != null)
            {
                _v_.before_eoftoken(this, this.eoftoken);
                this.eoftoken.universal_trv0(_v_);
                _v_.after_eoftoken(this, this.eoftoken);
            }
            base.universal_trv0(_v_);
            universal_trv0_aft(_v_);
        }
        internal override void allClassDefs_ClassGraph_trv_bef(ClassDefVisitor v)
        {
            base.allClassDefs_ClassGraph_trv_bef(v);
            v.before(this);
        }
        internal override void allClassDefs_ClassGraph_trv_aft(ClassDefVisitor v)
        {
            v.after(this);
            base.allClassDefs_ClassGraph_trv_aft(v);
        }
        /// <summary>
        /// Visits only this ClassDef node; no child field is entered, so a ClassDefVisitor sees the
        /// definition but nothing inside it.
        /// </summary>
        internal override void allClassDefs_ClassGraph_trv(ClassDefVisitor v)
        {
            this.allClassDefs_ClassGraph_trv_bef(v);
            this.allClassDefs_ClassGraph_trv_aft(v);
        }
        internal override void allParts_ClassGraph_trv_bef(PartVisitor v)
        {
            base.allParts_ClassGraph_trv_bef(v);
            v.before(this);
        }
        internal override void allParts_ClassGraph_trv_aft(PartVisitor v)
        {
            v.after(this);
            base.allParts_ClassGraph_trv_aft(v);
        }
        /// <summary>
        /// Invoked reflectively through the __Subtraversal built in allParts_ClassGraph_trv; it is
        /// found by its name and its single PartVisitor parameter, so renaming it or changing its
        /// signature breaks the lookup in the static constructor.
        /// </summary>
        internal virtual void allParts_ClassGraph_trv_aro_ClassDef(PartVisitor v)
        {
            v.before_classparts(this, this.classparts);
            this.classparts.allParts_ClassGraph_trv(v);
            v.after_classparts(this, this.classparts);
        }
        /// <summary>
        /// The visitor's around hook receives a subtraversal bound to this object and to v. The
        /// class parts are walked only if the visitor runs that subtraversal, so a visitor can skip
        /// or wrap the descent.
        /// </summary>
        internal override void allParts_ClassGraph_trv(PartVisitor v)
        {
            this.allParts_ClassGraph_trv_bef(v);
            v.around(new __Subtraversal(ClassDef.allParts_ClassGraph_trv_aro_ClassDef_method, this, new object[] { v }), this);
            this.allParts_ClassGraph_trv_aft(v);
        }
        /// <summary>
        /// For this operation ClassDef adds no hooks of its own; the bef and aft methods only
        /// forward to the base.
        /// </summary>
        internal override void __trav_expandParamDefs_ClassGraph_trv_bef(__V_ClassGraph_expandParamDefs __v0) => base.__trav_expandParamDefs_ClassGraph_trv_bef(__v0);
        internal override void __trav_expandParamDefs_ClassGraph_trv_aft(__V_ClassGraph_expandParamDefs __v0) => base.__trav_expandParamDefs_ClassGraph_trv_aft(__v0);
        internal override void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
            this.__trav_expandParamDefs_ClassGraph_trv_bef(__v0);
            this.classparts.__trav_expandParamDefs_ClassGraph_trv(__v0);
            this.__trav_expandParamDefs_ClassGraph_trv_aft(__v0);
        }
        internal override void __trav_removeParamDefs_ClassGraph_trv_bef(__V_ClassGraph_removeParamDefs __v0)
        {
            base.__trav_removeParamDefs_ClassGraph_trv_bef(__v0);
            __v0.before(this);
        }
        internal override void __trav_removeParamDefs_ClassGraph_trv_aft(__V_ClassGraph_removeParamDefs __v0) => base.__trav_removeParamDefs_ClassGraph_trv_aft(__v0);
        /// <summary>
        /// Fires the before hook, then the parse directive if present, then the inherited fields
        /// through base. The class parts are not entered, and there is no ClassDef-level after hook
        /// for this visitor.
        /// </summary>
        internal override void __trav_removeParamDefs_ClassGraph_trv(__V_ClassGraph_removeParamDefs __v0)
        {
            this.__trav_removeParamDefs_ClassGraph_trv_bef(__v0);
            if (this.parsedirective != null)
                this.parsedirective.__trav_removeParamDefs_ClassGraph_trv(__v0);
            base.__trav_removeParamDefs_ClassGraph_trv(__v0);
            this.__trav_removeParamDefs_ClassGraph_trv_aft(__v0);
        }
        internal override void __trav_convertRepetition_ClassGraph_trv_bef(__V_ClassGraph_convertRepetition __v0)
        {
            base.__trav_convertRepetition_ClassGraph_trv_bef(__v0);
            __v0.before(this);
        }
        internal override void __trav_convertRepetition_ClassGraph_trv_aft(__V_ClassGraph_convertRepetition __v0)
        {
            __v0.after(this);
            base.__trav_convertRepetition_ClassGraph_trv_aft(__v0);
        }
        /// <summary>
        /// Bit 0 of the node set stands for the edge into classparts. The incoming set is ANDed
        /// into a copy holding only bit 0; for example, incoming {0,3} leaves {0} and the parts are
        /// walked, while incoming {3} leaves nothing and only the hooks run. BitArray.And throws
        /// ArgumentException if the incoming array is not 64 bits long.
        /// </summary>
        internal override void __trav_convertRepetition_ClassGraph_trv(System.Collections.BitArray nodes, __V_ClassGraph_convertRepetition __v0)
        {
            this.__trav_convertRepetition_ClassGraph_trv_bef(__v0);
            System.Collections.BitArray classpartsNodes = new System.Collections.BitArray(64);
            classpartsNodes.Set(0, true);
            classpartsNodes.And(nodes);
            if (classpartsNodes.HasAnySet())
                this.classparts.__trav_convertRepetition_ClassGraph_trv(classpartsNodes, __v0);
            this.__trav_convertRepetition_ClassGraph_trv_aft(__v0);
        }
        internal override void __trav_setInheritanceLinks_ClassGraph_trv_bef(__V_ClassGraph_setInheritanceLinks __v0)
        {
            base.__trav_setInheritanceLinks_ClassGraph_trv_bef(__v0);
            __v0.before(this);
        }
        internal override void __trav_setInheritanceLinks_ClassGraph_trv_aft(__V_ClassGraph_setInheritanceLinks __v0) => base.__trav_setInheritanceLinks_ClassGraph_trv_aft(__v0);
        /// <summary>
        /// Fires the visitor's before hook on the ClassDef and then walks the class parts; there is
        /// no ClassDef-level after hook.
        /// </summary>
        internal override void __trav_setInheritanceLinks_ClassGraph_trv(__V_ClassGraph_setInheritanceLinks __v0)
        {
            this.__trav_setInheritanceLinks_ClassGraph_trv_bef(__v0);
            this.classparts.__trav_setInheritanceLinks_ClassGraph_trv(__v0);
            this.__trav_setInheritanceLinks_ClassGraph_trv_aft(__v0);
        }
        internal override void __trav_setBackLinks_ClassGraph_trv_bef(__V_ClassGraph_setBackLinks __v0)
        {
            base.__trav_setBackLinks_ClassGraph_trv_bef(__v0);
            __v0.before(this);
        }
        internal override void __trav_setBackLinks_ClassGraph_trv_aft(__V_ClassGraph_setBackLinks __v0) => base.__trav_setBackLinks_ClassGraph_trv_aft(__v0);
        /// <summary>
        /// Same shape as setInheritanceLinks: before hook on this node, then the class parts, and
        /// no after hook of its own.
        /// </summary>
        internal override void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
            this.__trav_setBackLinks_ClassGraph_trv_bef(__v0);
            this.classparts.__trav_setBackLinks_ClassGraph_trv(__v0);
            this.__trav_setBackLinks_ClassGraph_trv_aft(__v0);
        }
        public virtual void toClassName(ClassNameAccessor v) => this.toClassName_ClassDef_trv(v);
        internal override void toClassName_ClassDef_trv_bef(ClassNameAccessor v)
        {
            base.toClassName_ClassDef_trv_bef(v);
            v.before(this);
        }
        internal override void toClassName_ClassDef_trv_aft(ClassNameAccessor v)
        {
            v.after(this);
            base.toClassName_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// Enters only paramclassname, with before/after hooks around it, so accessor visitors see
        /// the name but no keywords or parts.
        /// </summary>
        internal override void toClassName_ClassDef_trv(ClassNameAccessor v)
        {
            this.toClassName_ClassDef_trv_bef(v);
            v.before_paramclassname(this, this.paramclassname);
            this.paramclassname.toClassName_ClassDef_trv(v);
            v.after_paramclassname(this, this.paramclassname);
            this.toClassName_ClassDef_trv_aft(v);
        }
        public virtual void allParts(PartVisitor v) => this.allParts_ClassDef_trv(v);
        internal override void allParts_ClassDef_trv_bef(PartVisitor v)
        {
            base.allParts_ClassDef_trv_bef(v);
            v.before(this);
        }
        internal override void allParts_ClassDef_trv_aft(PartVisitor v)
        {
            v.after(this);
            base.allParts_ClassDef_trv_aft(v);
        }
        internal virtual void allParts_ClassDef_trv_aro_ClassDef(PartVisitor v)
        {
            v.before_classparts(this, this.classparts);
            this.classparts.allParts_ClassDef_trv(v);
            v.after_classparts(this, this.classparts);
        }
        /// <summary>
        /// Same around mechanism as allParts_ClassGraph_trv, but the reflected method descends with
        /// the ClassDef-scoped traversal of the class parts.
        /// </summary>
        internal override void allParts_ClassDef_trv(PartVisitor v)
        {
            this.allParts_ClassDef_trv_bef(v);
            v.around(new __Subtraversal(ClassDef.allParts_ClassDef_trv_aro_ClassDef_method, this, new object[] { v }), this);
            this.allParts_ClassDef_trv_aft(v);
        }
        public virtual void allSyntax(SyntaxVisitor __v0) => this.allSyntax_ClassDef_trv(__v0);
        internal override void allSyntax_ClassDef_trv_bef(SyntaxVisitor __v0)
        {
            base.allSyntax_ClassDef_trv_bef(__v0);
            __v0.before(this);
        }
        internal override void allSyntax_ClassDef_trv_aft(SyntaxVisitor __v0)
        {
            __v0.after(this);
            base.allSyntax_ClassDef_trv_aft(__v0);
        }
        /// <summary>
        /// Walks the class parts and, if present, the EOF token. Keywords, name and parse directive
        /// are not visited, and no base traversal is called.
        /// </summary>
        internal override void allSyntax_ClassDef_trv(SyntaxVisitor __v0)
        {
            this.allSyntax_ClassDef_trv_bef(__v0);
            __v0.before_classparts(this, this.classparts);
            this.classparts.allSyntax_ClassDef_trv(__v0);
            __v0.after_classparts(this, this.classparts);
            if (this.eoftoken != null)
            {
                __v0.before_eoftoken(this, this.eoftoken);
                this.eoftoken.allSyntax_ClassDef_trv(__v0);
                __v0.after_eoftoken(this, this.eoftoken);
            }
            this.allSyntax_ClassDef_trv_aft(__v0);
        }
        public virtual void allEdges(EdgeVisitor v) => this.allEdges_ClassDef_trv(v);
        internal override void allEdges_ClassDef_trv_bef(EdgeVisitor v)
        {
            base.allEdges_ClassDef_trv_bef(v);
            v.before(this);
        }
        internal override void allEdges_ClassDef_trv_aft(EdgeVisitor v)
        {
            v.after(this);
            base.allEdges_ClassDef_trv_aft(v);
        }
        internal virtual void allEdges_ClassDef_trv_aro_ClassDef(EdgeVisitor v)
        {
            v.before_classparts(this, this.classparts);
            this.classparts.allEdges_ClassDef_trv(v);
            v.after_classparts(this, this.classparts);
        }
        /// <summary>
        /// Like allParts, the descent into the class parts happens only if the EdgeVisitor's around
        /// hook runs the subtraversal it is given.
        /// </summary>
        internal override void allEdges_ClassDef_trv(EdgeVisitor v)
        {
            this.allEdges_ClassDef_trv_bef(v);
            v.around(new __Subtraversal(ClassDef.allEdges_ClassDef_trv_aro_ClassDef_method, this, new object[] { v }), this);
            this.allEdges_ClassDef_trv_aft(v);
        }
        public virtual void toAll(UniversalVisitor v) => this.toAll_ClassDef_trv(v);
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
        /// Visits the same fields in the same order and under the same null rules as
        /// universal_trv0, ending with the inherited fields through base. deepCopy depends on this
        /// walk to reach everything it copies.
        /// </summary>
        internal override void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            v.before_keywords(this, this.keywords);
            this.keywords.toAll_ClassDef_trv(v);
            v.after_keywords(this, this.keywords);
            v.before_paramclassname(this, this.paramclassname);
            this.paramclassname.toAll_ClassDef_trv(v);
            v.after_paramclassname(this, this.paramclassname);
            if (this.parsedirective != null)
            {
                v.before_parsedirective(this, this.parsedirective);
                this.parsedirective.toAll_ClassDef_trv(v);
                v.after_parsedirective(this, this.parsedirective);
            }
            v.before_classparts(this, this.classparts);
            this.classparts.toAll_ClassDef_trv(v);
            v.after_classparts(this, this.classparts);
            if (this.eoftoken != null)
            {
                v.before_eoftoken(this, this.eoftoken);
                this.eoftoken.toAll_ClassDef_trv(v);
                v.after_eoftoken(this, this.eoftoken);
            }
            base.toAll_ClassDef_trv(v);
            this.toAll_ClassDef_trv_aft(v);
        }
        public virtual void __trav_addPart(__V_ClassDef_addPart __v0) => this.__trav_addPart_ClassDef_trv(__v0);
        internal override void __trav_addPart_ClassDef_trv_bef(__V_ClassDef_addPart __v0) => base.__trav_addPart_ClassDef_trv_bef(__v0);
        internal override void __trav_addPart_ClassDef_trv_aft(__V_ClassDef_addPart __v0) => base.__trav_addPart_ClassDef_trv_aft(__v0);
        /// <summary>
        /// No ClassDef-level hooks fire; the visitor acts only inside the class parts.
        /// </summary>
        internal override void __trav_addPart_ClassDef_trv(__V_ClassDef_addPart __v0)
        {
            this.__trav_addPart_ClassDef_trv_bef(__v0);
            this.classparts.__trav_addPart_ClassDef_trv(__v0);
            this.__trav_addPart_ClassDef_trv_aft(__v0);
        }
        public virtual void __trav_addAlternation(__V_ClassDef_addAlternation __v0) => this.__trav_addAlternation_ClassDef_trv(__v0);
        internal override void __trav_addAlternation_ClassDef_trv_bef(__V_ClassDef_addAlternation __v0) => base.__trav_addAlternation_ClassDef_trv_bef(__v0);
        internal override void __trav_addAlternation_ClassDef_trv_aft(__V_ClassDef_addAlternation __v0) => base.__trav_addAlternation_ClassDef_trv_aft(__v0);
        internal override void __trav_addAlternation_ClassDef_trv(__V_ClassDef_addAlternation __v0)
        {
            this.__trav_addAlternation_ClassDef_trv_bef(__v0);
            this.classparts.__trav_addAlternation_ClassDef_trv(__v0);
            this.__trav_addAlternation_ClassDef_trv_aft(__v0);
        }
        public virtual void __trav_addSuperclass(__V_ClassDef_addSuperclass __v0) => this.__trav_addSuperclass_ClassDef_trv(__v0);
        internal override void __trav_addSuperclass_ClassDef_trv_bef(__V_ClassDef_addSuperclass __v0)
        {
            base.__trav_addSuperclass_ClassDef_trv_bef(__v0);
            __v0.before(this);
        }
        internal override void __trav_addSuperclass_ClassDef_trv_aft(__V_ClassDef_addSuperclass __v0) => base.__trav_addSuperclass_ClassDef_trv_aft(__v0);
        /// <summary>
        /// The before hook on this node lets the visitor act on the definition itself before it
        /// walks into the class parts.
        /// </summary>
        internal override void __trav_addSuperclass_ClassDef_trv(__V_ClassDef_addSuperclass __v0)
        {
            this.__trav_addSuperclass_ClassDef_trv_bef(__v0);
            this.classparts.__trav_addSuperclass_ClassDef_trv(__v0);
            this.__trav_addSuperclass_ClassDef_trv_aft(__v0);
        }
        public virtual void __trav_addInterface(__V_ClassDef_addInterface __v0) => this.__trav_addInterface_ClassDef_trv(__v0);
        internal override void __trav_addInterface_ClassDef_trv_bef(__V_ClassDef_addInterface __v0) => base.__trav_addInterface_ClassDef_trv_bef(__v0);
        internal override void __trav_addInterface_ClassDef_trv_aft(__V_ClassDef_addInterface __v0) => base.__trav_addInterface_ClassDef_trv_aft(__v0);
        internal override void __trav_addInterface_ClassDef_trv(__V_ClassDef_addInterface __v0)
        {
            this.__trav_addInterface_ClassDef_trv_bef(__v0);
            this.classparts.__trav_addInterface_ClassDef_trv(__v0);
            this.__trav_addInterface_ClassDef_trv_aft(__v0);
        }
        public virtual void __trav_printTraversalEdges(__V_ClassDef_printTraversalEdges __v0) => this.__trav_printTraversalEdges_ClassDef_trv(__v0);
        internal override void __trav_printTraversalEdges_ClassDef_trv_bef(__V_ClassDef_printTraversalEdges __v0)
        {
            base.__trav_printTraversalEdges_ClassDef_trv_bef(__v0);
            __v0.before(this);
        }
        internal override void __trav_printTraversalEdges_ClassDef_trv_aft(__V_ClassDef_printTraversalEdges __v0)
        {
            __v0.after(this);
            base.__trav_printTraversalEdges_ClassDef_trv_aft(__v0);
        }
        /// <summary>
        /// Both the before and after hooks fire on this node, bracketing the class-parts walk.
        /// </summary>
        internal override void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
        {
            this.__trav_printTraversalEdges_ClassDef_trv_bef(__v0);
            this.classparts.__trav_printTraversalEdges_ClassDef_trv(__v0);
            this.__trav_printTraversalEdges_ClassDef_trv_aft(__v0);
        }
        public virtual void __trav_get_parameters(__V_ClassDef_get_parameters __v0) => this.__trav_get_parameters_ClassDef_trv(__v0);
        internal override void __trav_get_parameters_ClassDef_trv_bef(__V_ClassDef_get_parameters __v0) => base.__trav_get_parameters_ClassDef_trv_bef(__v0);
        internal override void __trav_get_parameters_ClassDef_trv_aft(__V_ClassDef_get_parameters __v0) => base.__trav_get_parameters_ClassDef_trv_aft(__v0);
        internal override void __trav_get_parameters_ClassDef_trv(__V_ClassDef_get_parameters __v0)
        {
            this.__trav_get_parameters_ClassDef_trv_bef(__v0);
            this.paramclassname.__trav_get_parameters_ClassDef_trv(__v0);
            this.__trav_get_parameters_ClassDef_trv_aft(__v0);
        }
        public virtual void __trav_getClassType(__V_ClassDef_getClassType __v0) => this.__trav_getClassType_ClassDef_trv(__v0);
        internal override void __trav_getClassType_ClassDef_trv_bef(__V_ClassDef_getClassType __v0) => base.__trav_getClassType_ClassDef_trv_bef(__v0);
        internal override void __trav_getClassType_ClassDef_trv_aft(__V_ClassDef_getClassType __v0) => base.__trav_getClassType_ClassDef_trv_aft(__v0);
        /// <summary>
        /// Keywords are walked before the class parts, so any class-type information gathered from
        /// the parts can build on what the keywords supplied.
        /// </summary>
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0)
        {
            this.__trav_getClassType_ClassDef_trv_bef(__v0);
            this.keywords.__trav_getClassType_ClassDef_trv(__v0);
            this.classparts.__trav_getClassType_ClassDef_trv(__v0);
            this.__trav_getClassType_ClassDef_trv_aft(__v0);
        }
        /// <summary>
        /// Seeds the node set with only bit 0, the classparts edge, so the first level always
        /// descends into the class parts.
        /// </summary>
        public virtual void __trav_get_superclass_name(__V_ClassDef_get_superclass_name __v0)
        {
            System.Collections.BitArray nodes = new System.Collections.BitArray(64);
            nodes.Set(0, true);
            this.__trav_get_superclass_name_ClassDef_trv(nodes, __v0);
        }
        internal override void __trav_get_superclass_name_ClassDef_trv_bef(__V_ClassDef_get_superclass_name __v0) => base.__trav_get_superclass_name_ClassDef_trv_bef(__v0);
        internal override void __trav_get_superclass_name_ClassDef_trv_aft(__V_ClassDef_get_superclass_name __v0) => base.__trav_get_superclass_name_ClassDef_trv_aft(__v0);
        /// <summary>
        /// The node set is masked against bit 0 here as in convertRepetition; a set without bit 0
        /// skips the class parts and returns whatever the visitor held after its own setup.
        /// </summary>
        internal override void __trav_get_superclass_name_ClassDef_trv(System.Collections.BitArray nodes, __V_ClassDef_get_superclass_name __v0)
        {
            this.__trav_get_superclass_name_ClassDef_trv_bef(__v0);
            System.Collections.BitArray classpartsNodes = new System.Collections.BitArray(64);
            classpartsNodes.Set(0, true);
            classpartsNodes.And(nodes);
            if (classpartsNodes.HasAnySet())
                this.classparts.__trav_get_superclass_name_ClassDef_trv(classpartsNodes, __v0);
            this.__trav_get_superclass_name_ClassDef_trv_aft(__v0);
        }
        /// <summary>
        /// Child fields of the definition. parsedirective and eoftoken are optional in every
        /// traversal; the other three are assumed non-null.
        /// </summary>
        protected internal ClassKeyword_List keywords;
        protected internal ParamClassName paramclassname;
        protected internal ParseDirective parsedirective;
        protected internal ClassParts classparts;
        protected internal EOFtoken eoftoken;
        /// <summary>
        /// Owning class graph, read by get_superclass_def; it is null until set_cg is called.
        /// </summary>
        internal ClassGraph cg;
        /// <summary>
        /// Cached reflection handles for the around-style traversals, filled once by the static
        /// constructor and passed into each __Subtraversal.
        /// </summary>
        internal static System.Reflection.MethodInfo allParts_ClassGraph_trv_aro_ClassDef_method;
        internal static System.Reflection.MethodInfo allParts_ClassDef_trv_aro_ClassDef_method;
        internal static System.Reflection.MethodInfo allEdges_ClassDef_trv_aro_ClassDef_method;
        /// <summary>
        /// Runs once before the first use of ClassDef. Each lookup asks for a declared instance
        /// method of any visibility with an exact parameter list. Both allParts handles take
        /// PartVisitor and the allEdges handle takes EdgeVisitor. A missing method leaves its
        /// handle null instead of throwing. Only MethodAccessException is caught, and it is
        /// rethrown as a SystemException.
        /// </summary>
        static ClassDef()
        {
            try
            {
                ClassDef.allParts_ClassGraph_trv_aro_ClassDef_method = typeof(ClassDef).GetMethod("allParts_ClassGraph_trv_aro_ClassDef", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(PartVisitor) }, null);
            } catch (System.MethodAccessException e) {
                throw new System.SystemException(e.ToString());
            }
            try
            {
                ClassDef.allParts_ClassDef_trv_aro_ClassDef_method = typeof(ClassDef).GetMethod("allParts_ClassDef_trv_aro_ClassDef", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(PartVisitor) }, null);
            } catch (System.MethodAccessException e) {
                throw new System.SystemException(e.ToString());
            }
            try
            {
                ClassDef.allEdges_ClassDef_trv_aro_ClassDef_method = typeof(ClassDef).GetMethod("allEdges_ClassDef_trv_aro_ClassDef", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(EdgeVisitor) }, null);
            } catch (System.MethodAccessException e) {
                throw new System.SystemException(e.ToString());
            }
        }
    }
}
