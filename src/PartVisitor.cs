/*
 * Supplies empty before and after hooks for the part walk, so a subclass overrides only the hooks
 * it needs; __V_ClassDef_replaceParams overrides just before(Part). Plain before and after take
 * one node, while before_x and after_x take both ends of the x edge, source and dest. Unlike
 * SyntaxVisitor, it has hooks for the first and repeated parts of a repetition but none for its
 * syntax lists.
 */
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The visitor of allParts: before(Part) sees every part, the elements of a repetition included.
    /// around receives the descent into a definition's parts; by default it runs it.
    /// </summary>
    public class PartVisitor
    {
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassGraphEntry host) { }
        public virtual void after(ClassGraphEntry host) { }
        public virtual void before(Definition host) { }
        public virtual void after(Definition host) { }
        public virtual void before(ClassDef host) { }
        public virtual void after(ClassDef host) { }
        public virtual void before_classparts(ClassDef source, ClassParts dest) { }
        public virtual void after_classparts(ClassDef source, ClassParts dest) { }
        /// <summary>
        /// An override can do work before and after apply(), or leave apply() uncalled so that the
        /// walk goes no deeper into that definition.
        /// </summary>
        public virtual void around(__Subtraversal subtraversal, ClassDef host) => subtraversal.apply();
        /// <summary>
        /// The parts of a construction sit in a chain of these nodes linked by next, each holding
        /// one element; __V_ClassDef_addPart appends by walking to the node whose next is null.
        /// </summary>
        public virtual void before(Nonempty_PartOrSyntax_List host) { }
        public virtual void after(Nonempty_PartOrSyntax_List host) { }
        public virtual void before_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void after_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void before_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void before_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void before_first(RepetitionParts source, Part dest) { }
        public virtual void after_first(RepetitionParts source, Part dest) { }
        public virtual void before_repeated(RepetitionParts source, Part dest) { }
        public virtual void after_repeated(RepetitionParts source, Part dest) { }
        public virtual void before(Part host) { }
        public virtual void after(Part host) { }
    }
}
