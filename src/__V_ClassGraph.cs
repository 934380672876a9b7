using System.Collections.Generic;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// Gives each definition its class graph.
    /// </summary>
    public class __V_ClassGraph_setBackLinks
    {
        public virtual void set_cg(ClassGraph cg) { this.cg = cg; }
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassDef host) => host.set_cg(this.cg);
        protected internal ClassGraph cg;
    }
    /// <summary>
    /// Makes each alternation class the superclass of each of its subclasses that the graph
    /// defines.
    /// </summary>
    public class __V_ClassGraph_setInheritanceLinks
    {
        public virtual void set_cg(ClassGraph cg) { this.cg = cg; }
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassDef host) { this.current = host; }
        public virtual void before(Subclass host) => this.cg.findClassDef(host.classspec.classname)?.set_parent(this.current.get_classname());
        protected internal ClassGraph cg;
        protected internal ClassDef current;
    }
    /// <summary>
    /// Gives each use of a parameterized class with actuals a definition of its own, named by the
    /// names joined with "_" (List(Item) is List_Item), and makes the use name it. Uses inside
    /// the actuals are expanded first; a name that the graph defines already is not made again.
    /// </summary>
    public class __V_ClassGraph_expandParamDefs
    {
        public virtual void set_cg(ClassGraph cg) { this.cg = cg; }
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassSpec host)
        {
            if (host.actual_parameters == null)
                return;
            string name = host.classname.ToString();
            foreach (ClassSpec a in host.actual_parameters.list)
            {
                this.before(a);
                name += "_" + a.classname;
            }
            ClassName n = new ClassName(name);
            ClassDef template = this.cg.findClassDef(host.classname);
            if (template != null && this.cg.findClassDef(n) == null)
            {
                ClassDef d = template.deepCopy();
                d.set_classname(n);
                d.replaceParams(template.get_parameters(), host.actual_parameters);
                d.paramclassname.parameters = null;
                this.cg.entries.Add(d);
            }
            host.classname = n;
            host.actual_parameters = null;
        }
        protected internal ClassGraph cg;
    }
    /// <summary>
    /// Drops the definitions that have formal parameters, once the walk is over.
    /// </summary>
    public class __V_ClassGraph_removeParamDefs
    {
        public virtual void set_cg(ClassGraph cg) { this.cg = cg; }
        public virtual void start() { this.removed = new List<ClassDef>(); }
        public virtual void finish()
        {
            foreach (ClassDef d in this.removed)
                this.cg.entries.Remove(d);
        }
        /// <summary>
        /// Only a definition can have formal parameters; the ClassDef overload decides.
        /// </summary>
        public virtual void before(ClassGraphEntry host) { }
        public virtual void before(ClassDef host)
        {
            if (host.get_parameters() != null)
                this.removed.Add(host);
        }
        protected internal ClassGraph cg;
        protected internal List<ClassDef> removed;
    }
    /// <summary>
    /// Turns each repetition class X into X = leading &lt;first&gt; Nonempty_X trailing, and adds
    /// Nonempty_X = &lt;it&gt; element inner &lt;next&gt; Nonempty_X once the walk is over. The
    /// new class parts are read from their text.
    /// </summary>
    public class __V_ClassGraph_convertRepetition
    {
        public virtual void set_cg(ClassGraph cg) { this.cg = cg; }
        public virtual void start() { this.added = new List<ClassDef>(); }
        public virtual void finish()
        {
            foreach (ClassDef d in this.added)
            {
                d.set_cg(this.cg);
                this.cg.entries.Add(d);
            }
        }
        public virtual void before(ClassDef host) { this.rep = null; }
        public virtual void before(RepetitionParts host) { this.rep = host; }
        public virtual void after(ClassDef host)
        {
            if (this.rep == null)
                return;
            string x = host.get_classname().ToString(), nonempty = "Nonempty_" + x;
            ClassParts parts = ClassDef.parse(x + " =" + ClassParts.syntax(this.rep.leading) + " <first> " + nonempty + ClassParts.syntax(this.rep.trailing) + ".").get_classparts();
            parts.superclasses = this.rep.superclasses;
            parts.interfaces = this.rep.interfaces;
            host.set_classparts(parts);
            this.added.Add(ClassDef.parse(nonempty + " = <it> " + this.rep.repeated.classspec + ClassParts.syntax(this.rep.inner) + " <next> " + nonempty + "."));
        }
        protected internal ClassGraph cg;
        protected internal RepetitionParts rep;
        protected internal List<ClassDef> added;
    }
}
