/*
 * Base visitor for walks over definitions: start and finish bracket the walk, and each before and
 * after hook does nothing, so a subclass overrides only the hooks it needs.
 */
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The visitor of ClassGraph.allClassDefs: before(ClassDef) sees each definition.
    /// </summary>
    public class ClassDefVisitor
    {
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassGraphEntry host) { }
        public virtual void after(ClassGraphEntry host) { }
        public virtual void before(Definition host) { }
        public virtual void after(Definition host) { }
        public virtual void before(ClassDef host) { }
        public virtual void after(ClassDef host) { }
    }
}
