/*
 * Gives every hook of the edge walk an empty default, so a subclass overrides only the hooks it
 * needs; around is the exception, since by default it carries on into the definition's parts.
 * Hooks come in before and after pairs, either on a node or on the step from a node to one of its
 * fields. A step hook is named after that field and receives both ends.
 */
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The visitor of allEdges: before(Part) sees each construction edge, before(Subclass) each
    /// alternation edge and before(Superclass) each inheritance edge. around receives the descent into
    /// a definition's parts; by default it runs it.
    /// </summary>
    public class EdgeVisitor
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
        /// apply runs the descent through MethodInfo.Invoke, so an exception thrown inside it
        /// reaches the caller wrapped in a TargetInvocationException. An override that never calls
        /// apply gets none of the hooks below it for that definition.
        /// </summary>
        public virtual void around(__Subtraversal subtraversal, ClassDef host) => subtraversal.apply();
        public virtual void before(Nonempty_PartOrSyntax_List host) { }
        public virtual void after(Nonempty_PartOrSyntax_List host) { }
        /// <summary>
        /// These lists are linked cells holding an element and the rest of the list. before_it
        /// fires on the element and before_next on the remaining cell.
        /// </summary>
        public virtual void before_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void after_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void before_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void before(Nonempty_Subclass_Barlist host) { }
        public virtual void after(Nonempty_Subclass_Barlist host) { }
        public virtual void before_it(Nonempty_Subclass_Barlist source, Subclass dest) { }
        public virtual void after_it(Nonempty_Subclass_Barlist source, Subclass dest) { }
        public virtual void before_next(Nonempty_Subclass_Barlist source, Nonempty_Subclass_Barlist dest) { }
        public virtual void after_next(Nonempty_Subclass_Barlist source, Nonempty_Subclass_Barlist dest) { }
        public virtual void before(Nonempty_Superclass_Commalist host) { }
        public virtual void after(Nonempty_Superclass_Commalist host) { }
        public virtual void before_it(Nonempty_Superclass_Commalist source, Superclass dest) { }
        public virtual void after_it(Nonempty_Superclass_Commalist source, Superclass dest) { }
        public virtual void before_next(Nonempty_Superclass_Commalist source, Nonempty_Superclass_Commalist dest) { }
        public virtual void after_next(Nonempty_Superclass_Commalist source, Nonempty_Superclass_Commalist dest) { }
        public virtual void before_superclasses(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void after_superclasses(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void before_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void before_subclasses(AlternationParts source, Nonempty_Subclass_Barlist dest) { }
        public virtual void after_subclasses(AlternationParts source, Nonempty_Subclass_Barlist dest) { }
        /// <summary>
        /// The parser builds repetition parts without a name, so get_partname returns null for the
        /// parts handed to these hooks.
        /// </summary>
        public virtual void before_first(RepetitionParts source, Part dest) { }
        public virtual void after_first(RepetitionParts source, Part dest) { }
        public virtual void before_repeated(RepetitionParts source, Part dest) { }
        public virtual void after_repeated(RepetitionParts source, Part dest) { }
        /// <summary>
        /// A part's edge walk calls before and after back to back, without entering its keywords or
        /// class spec.
        /// </summary>
        public virtual void before(Part host) { }
        public virtual void after(Part host) { }
        public virtual void before(Subclass host) { }
        public virtual void after(Subclass host) { }
        public virtual void before(Superclass host) { }
        public virtual void after(Superclass host) { }
    }
}
