using System.Collections.Generic;
using System.IO;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// A class dictionary: the definitions read from one input, in the order written. A parsed
    /// graph has its back links and inheritance links set.
    /// </summary>
    public class ClassGraph
    {
        public static ClassGraph parse(TextReader reader) => new Parser(reader)._ClassGraph();
        public static ClassGraph parse(Stream stream) => new Parser(stream)._ClassGraph();
        public static ClassGraph parse(string s)
        {
            try
            {
                return ClassGraph.parse(new StringReader(s));
            }
            catch (ParseException pe)
            {
                throw new System.SystemException(pe.ToString());
            }
        }
        /// <summary>
        /// The definition with that name, or null when the graph has none.
        /// </summary>
        public virtual ClassDef findClassDef(ClassName name)
        {
            foreach (ClassGraphEntry e in this.entries)
                if (e is ClassDef d && d.get_classname().ToString() == name.ToString())
                    return d;
            return null;
        }
        public virtual void allClassDefs(ClassDefVisitor v)
        {
            foreach (ClassGraphEntry e in this.entries)
                e.allClassDefs_ClassGraph_trv(v);
        }
        public virtual void allParts(PartVisitor v)
        {
            foreach (ClassGraphEntry e in this.entries)
                e.allParts_ClassGraph_trv(v);
        }
        public virtual void setBackLinks()
        {
            __V_ClassGraph_setBackLinks _v_ = new __V_ClassGraph_setBackLinks();
            _v_.set_cg(this);
            _v_.start();
            foreach (ClassGraphEntry e in this.entries)
                e.__trav_setBackLinks_ClassGraph_trv(_v_);
            _v_.finish();
        }
        public virtual void setInheritanceLinks()
        {
            __V_ClassGraph_setInheritanceLinks _v_ = new __V_ClassGraph_setInheritanceLinks();
            _v_.set_cg(this);
            _v_.start();
            foreach (ClassGraphEntry e in this.entries)
                e.__trav_setInheritanceLinks_ClassGraph_trv(_v_);
            _v_.finish();
        }
        /// <summary>
        /// The definitions that the visitor adds are walked in turn, so that a use inside an
        /// expanded definition is expanded too. Definitions with formal parameters are templates
        /// and are not walked.
        /// </summary>
        public virtual void expandParamDefs()
        {
            __V_ClassGraph_expandParamDefs _v_ = new __V_ClassGraph_expandParamDefs();
            _v_.set_cg(this);
            _v_.start();
            for (int i = 0; i < this.entries.Count; i++)
                if (!(this.entries[i] is ClassDef d && d.get_parameters() != null))
                    this.entries[i].__trav_expandParamDefs_ClassGraph_trv(_v_);
            _v_.finish();
        }
        public virtual void removeParamDefs()
        {
            __V_ClassGraph_removeParamDefs _v_ = new __V_ClassGraph_removeParamDefs();
            _v_.set_cg(this);
            _v_.start();
            foreach (ClassGraphEntry e in this.entries)
                e.__trav_removeParamDefs_ClassGraph_trv(_v_);
            _v_.finish();
        }
        public virtual void convertRepetition()
        {
            __V_ClassGraph_convertRepetition _v_ = new __V_ClassGraph_convertRepetition();
            _v_.set_cg(this);
            _v_.start();
            System.Collections.BitArray nodes = new System.Collections.BitArray(64);
            nodes.Set(0, true);
            foreach (ClassGraphEntry e in this.entries)
                e.__trav_convertRepetition_ClassGraph_trv(nodes, _v_);
            _v_.finish();
        }
        protected internal List<ClassGraphEntry> entries = new List<ClassGraphEntry>();
    }
}
