using System.IO;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// Collects the class type: the keywords set their flags, the kind of the class parts sets
    /// the kind.
    /// </summary>
    public class __V_ClassDef_getClassType
    {
        public virtual void start() { this.return_val = new ClassType(); }
        public virtual void finish() { }
        public virtual ClassType get_return_val() => this.return_val;
        public virtual void before(PublicClass host) { this.return_val.is_public = true; }
        public virtual void before(FinalClass host) { this.return_val.is_final = true; }
        public virtual void before(InterfaceClass host) { this.return_val.is_interface = true; }
        public virtual void before(VisitorClass host) { this.return_val.is_visitor = true; }
        public virtual void before(NotParsedClass host) { this.return_val.is_not_parsed = true; }
        public virtual void before(ConstructionParts host) { this.return_val.is_con = true; }
        public virtual void before(AlternationParts host) { this.return_val.is_alt = true; }
        public virtual void before(RepetitionParts host) { this.return_val.is_rep = true; }
        protected internal ClassType return_val;
    }
    /// <summary>
    /// Collects the kind of a part from its keywords.
    /// </summary>
    public class __V_Part_getPartType
    {
        public virtual void start() { this.is_final = this.is_static = this.is_private = false; }
        public virtual void finish() { }
        public virtual bool get_is_final() => this.is_final;
        public virtual bool get_is_static() => this.is_static;
        public virtual bool get_is_private() => this.is_private;
        public virtual void before(FinalPart host) { this.is_final = true; }
        public virtual void before(StaticPart host) { this.is_static = true; }
        public virtual void before(PrivatePart host) { this.is_private = true; }
        protected internal bool is_final, is_static, is_private;
    }
    /// <summary>
    /// Finds the formal parameters in the class name; null when there are none.
    /// </summary>
    public class __V_ClassDef_get_parameters
    {
        public virtual void start() { this.return_val = null; }
        public virtual void finish() { }
        public virtual ClassName_Commalist get_return_val() => this.return_val;
        public virtual void before(ParamClassName host) { this.return_val = host.parameters; }
        protected internal ClassName_Commalist return_val;
    }
    /// <summary>
    /// Finds the name of the first superclass after *extends*; null when there is none.
    /// </summary>
    public class __V_ClassDef_get_superclass_name
    {
        public virtual void start() { this.return_val = null; }
        public virtual void finish() { }
        public virtual ClassName get_return_val() => this.return_val;
        public virtual void before(Superclass host)
        {
            if (this.return_val == null)
                this.return_val = host.classspec.classname;
        }
        protected internal ClassName return_val;
    }
    /// <summary>
    /// Puts a new class name in place; the formal parameters stay as they are.
    /// </summary>
    public class __V_ClassDef_set_classname : ClassNameAccessor
    {
        public virtual void set_classname(ClassName classname) { this.classname = classname; }
        public override void before(ParamClassName host) => host.set_classname(this.classname);
        protected internal ClassName classname;
    }
    /// <summary>
    /// Appends a part to the parts of a construction class; other kinds of class are left as they
    /// are.
    /// </summary>
    public class __V_ClassDef_addPart
    {
        public virtual void set_part(Part part) { this.part = part; }
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ConstructionParts host)
        {
            Nonempty_PartOrSyntax_List node = new Nonempty_PartOrSyntax_List(this.part, null);
            if (host.parts == null)
                host.parts = node;
            else
            {
                Nonempty_PartOrSyntax_List l = host.parts;
                while (l.next != null)
                    l = l.next;
                l.next = node;
            }
        }
        protected internal Part part;
    }
    /// <summary>
    /// Appends a subclass to the subclasses of an alternation class.
    /// </summary>
    public class __V_ClassDef_addAlternation
    {
        public virtual void set_subclass(Subclass subclass) { this.subclass = subclass; }
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(AlternationParts host)
        {
            Nonempty_Subclass_Barlist l = host.subclasses;
            while (l.next != null)
                l = l.next;
            l.next = new Nonempty_Subclass_Barlist(this.subclass, null);
        }
        protected internal Subclass subclass;
    }
    /// <summary>
    /// Appends a superclass to the *extends* list of a class of any kind, making the list when
    /// there is none.
    /// </summary>
    public class __V_ClassDef_addSuperclass
    {
        public virtual void set_superclass(Superclass superclass) { this.superclass = superclass; }
        public virtual void start() { }
        public virtual void finish() { }
        /// <summary>
        /// The list is in the class parts, which the walk enters next.
        /// </summary>
        public virtual void before(ClassDef host) { }
        public virtual void before(ClassParts host) { host.superclasses = __V_ClassDef_addSuperclass.append(host.superclasses, this.superclass); }
        internal static Nonempty_Superclass_Commalist append(Nonempty_Superclass_Commalist list, Superclass s)
        {
            if (list == null)
                return new Nonempty_Superclass_Commalist(s, null);
            Nonempty_Superclass_Commalist l = list;
            while (l.next != null)
                l = l.next;
            l.next = new Nonempty_Superclass_Commalist(s, null);
            return list;
        }
        protected internal Superclass superclass;
    }
    /// <summary>
    /// Appends an interface to the *implements* list of a class of any kind, making the list when
    /// there is none.
    /// </summary>
    public class __V_ClassDef_addInterface
    {
        public virtual void set_interf(Interface interf) { this.interf = interf; }
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassParts host) { host.interfaces = __V_ClassDef_addSuperclass.append(host.interfaces, this.interf); }
        protected internal Interface interf;
    }
    /// <summary>
    /// Writes a line for each edge of the class that lies on the traversal: the construction edges
    /// of its named parts, the alternation edges to its subclasses and the inheritance edges to its
    /// superclasses.
    /// </summary>
    public class __V_ClassDef_printTraversalEdges
    {
        public virtual void set_t(Traversal t) { this.t = t; }
        public virtual void set_writer(TextWriter writer) { this.writer = writer; }
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassDef host) { this.source = host.get_classname().ToString(); }
        public virtual void after(ClassDef host) { this.source = null; }
        public virtual void before(Part host)
        {
            if (host.partname != null)
                this.print(Traversal.construction_edge(this.source, host.partname, host.classspec.ToString()));
        }
        public virtual void before(Subclass host) => this.print(Traversal.alternation_edge(this.source, host.classspec.ToString()));
        public virtual void before(Superclass host) => this.print(Traversal.inheritance_edge(this.source, host.classspec.ToString()));
        protected virtual void print(string edge)
        {
            if (this.t.contains(edge))
                this.writer.WriteLine(edge);
        }
        protected internal Traversal t;
        protected internal TextWriter writer;
        protected internal string source;
    }
    /// <summary>
    /// Replaces each formal parameter in the class of a part by the actual of the same position,
    /// inside actual parameters too. Each replacement is a copy of the actual.
    /// </summary>
    public class __V_ClassDef_replaceParams : PartVisitor
    {
        public virtual void set_parameters(ClassName_Commalist parameters) { this.parameters = parameters; }
        public virtual void set_actuals(ClassSpec_Commalist actuals) { this.actuals = actuals; }
        public override void before(Part host) => host.set_classspec(this.replace(host.classspec));
        protected virtual ClassSpec replace(ClassSpec s)
        {
            int i = this.parameters.list.FindIndex(n => n.ToString() == s.classname.ToString());
            if (i >= 0 && s.actual_parameters == null)
                return Superclass.parse(this.actuals.list[i].ToString()).classspec;
            if (s.actual_parameters != null)
                for (int j = 0; j < s.actual_parameters.list.Count; j++)
                    s.actual_parameters.list[j] = this.replace(s.actual_parameters.list[j]);
            return s;
        }
        protected internal ClassName_Commalist parameters;
        protected internal ClassSpec_Commalist actuals;
    }
}
