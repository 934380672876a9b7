/*
 * Base visitor for the walk that reaches a definition's name: every hook is empty, so a subclass
 * overrides only what it needs. Node hooks take the node just entered or left. The paired edge
 * hooks, such as before_paramclassname, take the parent and the child. ParamClassName calls
 * before_classname and after_classname around the child's own walk.
 */
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The visitor of toClassName: it reaches the ParamClassName and the ClassName of a definition.
    /// </summary>
    public class ClassNameAccessor
    {
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassGraphEntry host) { }
        public virtual void after(ClassGraphEntry host) { }
        public virtual void before(Definition host) { }
        public virtual void after(Definition host) { }
        public virtual void before(ClassDef host) { }
        public virtual void after(ClassDef host) { }
        public virtual void before_paramclassname(ClassDef source, ParamClassName dest) { }
        public virtual void after_paramclassname(ClassDef source, ParamClassName dest) { }
        public virtual void before(ParamClassName host) { }
        public virtual void after(ParamClassName host) { }
        public virtual void before_classname(ParamClassName source, ClassName dest) { }
        public virtual void after_classname(ParamClassName source, ClassName dest) { }
        public virtual void before(ClassName host) { }
        public virtual void after(ClassName host) { }
    }
}
