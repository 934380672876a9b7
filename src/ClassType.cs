using System.Collections.Generic;
using System.Reflection;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The kind of a class definition and its keywords, as __V_ClassDef_getClassType finds them.
    /// </summary>
    public class ClassType
    {
        public virtual bool get_is_con() => this.is_con;
        public virtual bool get_is_alt() => this.is_alt;
        public virtual bool get_is_rep() => this.is_rep;
        public virtual bool get_is_public() => this.is_public;
        public virtual bool get_is_final() => this.is_final;
        public virtual bool get_is_interface() => this.is_interface;
        public virtual bool get_is_not_parsed() => this.is_not_parsed;
        public virtual bool get_is_visitor() => this.is_visitor;
        protected internal bool is_con, is_alt, is_rep, is_public, is_final, is_interface, is_not_parsed, is_visitor;
    }
    /// <summary>
    /// A set of edges of a class graph, built by its user: construction edges from a class through
    /// a part name to the part's class, alternation edges from a class to a subclass, and
    /// inheritance edges from a class to a superclass. Each edge is kept as the line that
    /// printTraversalEdges writes for it.
    /// </summary>
    public class Traversal
    {
        public virtual void addConstructionEdge(string source, string partname, string target) => this.edges.Add(Traversal.construction_edge(source, partname, target));
        public virtual void addAlternationEdge(string source, string target) => this.edges.Add(Traversal.alternation_edge(source, target));
        public virtual void addInheritanceEdge(string source, string target) => this.edges.Add(Traversal.inheritance_edge(source, target));
        public virtual bool contains(string edge) => this.edges.Contains(edge);
        internal static string construction_edge(string source, string partname, string target) => "construction " + source + " -" + partname + "-> " + target;
        internal static string alternation_edge(string source, string target) => "alternation " + source + " => " + target;
        internal static string inheritance_edge(string source, string target) => "inheritance " + source + " :> " + target;
        protected internal HashSet<string> edges = new HashSet<string>();
    }
    /// <summary>
    /// A descent that a walk hands to a visitor's around hook: the method, the object it runs on
    /// and its arguments. The visitor runs it with apply, or skips it.
    /// </summary>
    public class __Subtraversal
    {
        public __Subtraversal(MethodInfo method, object target, object[] args)
        {
            this.method = method;
            this.target = target;
            this.args = args;
        }
        public virtual void apply() => this.method.Invoke(this.target, this.args);
        protected internal MethodInfo method;
        protected internal object target;
        protected internal object[] args;
    }
}
