/*
 * Names and class uses as nodes of the syntax tree. The types cover a plain name, a list of formal
 * parameters, a definition head that combines a name with optional formals, and a use of a class
 * with optional actual parameters, which may nest. ToString rebuilds the source text from the
 * fields. The universal walk visits every node. Around each child it calls edge hooks
 * (before_x/after_x with parent and child) and then the child's own walk. The toClassName walk
 * reaches only the name inside a head. Optional children are null when absent, and the walks and
 * ToString skip them.
 */
using System.Collections.Generic;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// An identifier naming a class. Two names are the same class when their texts are equal.
    /// </summary>
    public class ClassName
    {
        /// <summary>
        /// The text is kept as given. findClassDef compares names by this string, so case and
        /// spelling must match exactly.
        /// </summary>
        public ClassName(string name) { this.name = name; }
        public override string ToString() => this.name;
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        /// <summary>
        /// The walk calls these virtual hooks instead of the visitor directly, so an override can
        /// add calls around the node's own before and after.
        /// </summary>
        internal virtual void toAll_ClassDef_trv_bef(UniversalVisitor v) => v.before(this);
        internal virtual void toAll_ClassDef_trv_aft(UniversalVisitor v) => v.after(this);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            this.toAll_ClassDef_trv_aft(v);
        }
        internal virtual void toClassName_ClassDef_trv_bef(ClassNameAccessor v) => v.before(this);
        internal virtual void toClassName_ClassDef_trv_aft(ClassNameAccessor v) => v.after(this);
        internal virtual void toClassName_ClassDef_trv(ClassNameAccessor v)
        {
            this.toClassName_ClassDef_trv_bef(v);
            this.toClassName_ClassDef_trv_aft(v);
        }
        protected internal string name;
    }
    /// <summary>
    /// The formal parameters of a class, written between parentheses and separated by commas.
    /// </summary>
    public class ClassName_Commalist
    {
        public virtual void addElement(ClassName e) => this.list.Add(e);
        /// <summary>
        /// Formals are joined by comma and space, so [K, V] prints "K, V". An empty list prints "",
        /// which the head then shows as "()".
        /// </summary>
        public override string ToString() => string.Join(", ", this.list);
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            foreach (ClassName e in this.list)
                e.toAll_ClassDef_trv(v);
            v.after(this);
        }
        protected internal List<ClassName> list = new List<ClassName>();
    }
    /// <summary>
    /// A class name with its formal parameters, as it stands at the head of a definition.
    /// </summary>
    public class ParamClassName
    {
        /// <summary>
        /// A null parameters value means the class has no formal parameters. ToString and the
        /// universal walk test for null, but do not test for an empty list.
        /// </summary>
        public ParamClassName(ClassName classname, ClassName_Commalist parameters)
        {
            this.classname = classname;
            this.parameters = parameters;
        }
        public virtual ClassName get_classname() => this.classname;
        public virtual void set_classname(ClassName new_classname) { this.classname = new_classname; }
        /// <summary>
        /// A head named Map with formals [K, V] prints "Map(K, V)", and with null formals it prints
        /// "Map". An empty but non-null list prints "Map()".
        /// </summary>
        public override string ToString() => this.classname + (this.parameters == null ? "" : "(" + this.parameters + ")");
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv_bef(UniversalVisitor v) => v.before(this);
        internal virtual void toAll_ClassDef_trv_aft(UniversalVisitor v) => v.after(this);
        /// <summary>
        /// The order is: the node's before, the classname edge around the name's walk, then the
        /// parameters edge around their walk if present, and finally the node's after.
        /// </summary>
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            v.before_classname(this, this.classname);
            this.classname.toAll_ClassDef_trv(v);
            v.after_classname(this, this.classname);
            if (this.parameters != null)
            {
                v.before_parameters(this, this.parameters);
                this.parameters.toAll_ClassDef_trv(v);
                v.after_parameters(this, this.parameters);
            }
            this.toAll_ClassDef_trv_aft(v);
        }
        internal virtual void toClassName_ClassDef_trv_bef(ClassNameAccessor v) => v.before(this);
        internal virtual void toClassName_ClassDef_trv_aft(ClassNameAccessor v) => v.after(this);
        /// <summary>
        /// This walk skips the formal parameters and reaches only the name, with the classname edge
        /// hooks around it.
        /// </summary>
        internal virtual void toClassName_ClassDef_trv(ClassNameAccessor v)
        {
            this.toClassName_ClassDef_trv_bef(v);
            v.before_classname(this, this.classname);
            this.classname.toClassName_ClassDef_trv(v);
            v.after_classname(this, this.classname);
            this.toClassName_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// The get_parameters visitor receives only before with this head. No after is called and
        /// no child is walked.
        /// </summary>
        internal virtual void __trav_get_parameters_ClassDef_trv(__V_ClassDef_get_parameters __v0) => __v0.before(this);
        protected internal ClassName classname;
        protected internal ClassName_Commalist parameters;
    }
    /// <summary>
    /// A use of a class: its name and, for a parameterized class, the actual parameters.
    /// </summary>
    public class ClassSpec
    {
        /// <summary>
        /// A null actual_parameters value means a plain use. Because the list holds ClassSpecs,
        /// uses nest, as in "Map(K, List(V))".
        /// </summary>
        public ClassSpec(ClassName classname, ClassSpec_Commalist actual_parameters)
        {
            this.classname = classname;
            this.actual_parameters = actual_parameters;
        }
        public virtual ClassName get_classname() => this.classname;
        public virtual ClassSpec_Commalist get_actual_parameters() => this.actual_parameters;
        /// <summary>
        /// For Map with actuals [K, List(V)], the output is "Map(" + "K, List(V)" + ")", which
        /// gives "Map(K, List(V))".
        /// </summary>
        public override string ToString() => this.classname + (this.actual_parameters == null ? "" : "(" + this.actual_parameters + ")");
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv_bef(UniversalVisitor v) => v.before(this);
        internal virtual void toAll_ClassDef_trv_aft(UniversalVisitor v) => v.after(this);
        /// <summary>
        /// Actual parameters are walked recursively, so every nested use and its name is visited
        /// depth-first. For Map(K, List(V)), the name Map comes before K, List and V.
        /// </summary>
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            this.toAll_ClassDef_trv_bef(v);
            v.before_classname(this, this.classname);
            this.classname.toAll_ClassDef_trv(v);
            v.after_classname(this, this.classname);
            if (this.actual_parameters != null)
            {
                v.before_actual_parameters(this, this.actual_parameters);
                this.actual_parameters.toAll_ClassDef_trv(v);
                v.after_actual_parameters(this, this.actual_parameters);
            }
            this.toAll_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// The expansion visitor sees only this use. This method does not descend into the actual
        /// parameters.
        /// </summary>
        internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0) => __v0.before(this);
        protected internal ClassName classname;
        protected internal ClassSpec_Commalist actual_parameters;
    }
    /// <summary>
    /// The actual parameters of a class use, separated by commas.
    /// </summary>
    public class ClassSpec_Commalist
    {
        public virtual void addElement(ClassSpec e) => this.list.Add(e);
        /// <summary>
        /// Actuals are joined with ", ", and each nested ClassSpec prints its own parentheses.
        /// </summary>
        public override string ToString() => string.Join(", ", this.list);
        internal virtual void universal_trv0(UniversalVisitor _v_) => this.toAll_ClassDef_trv(_v_);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
            v.before(this);
            foreach (ClassSpec e in this.list)
                e.toAll_ClassDef_trv(v);
            v.after(this);
        }
        protected internal List<ClassSpec> list = new List<ClassSpec>();
    }
}
