/*
 * Supplies empty hooks for the syntax walk, so a subclass overrides only those it needs. Plain
 * before and after take one node, while before_x and after_x take both ends of the x edge. It has
 * hooks for ClassParts, its superclass and interface lists, construction parts, alternation
 * subclasses and the syntax lists of a repetition. It has none for a repetition's Part fields,
 * which PartVisitor covers.
 */
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The visitor of allSyntax: before(Syntax) sees every piece of syntax, before(EOFtoken) the *EOF*
    /// token.
    /// </summary>
    public class SyntaxVisitor
    {
        /// <summary>
        /// Empty here; a subclass that gathers a result can reset it in start, as
        /// __V_ClassDef_getClassType does.
        /// </summary>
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
        /// Gives the ClassDef together with its token; before(EOFtoken) takes the token alone.
        /// </summary>
        public virtual void before_eoftoken(ClassDef source, EOFtoken dest) { }
        public virtual void after_eoftoken(ClassDef source, EOFtoken dest) { }
        /// <summary>
        /// host is one node of a chain linked by next, holding one element. The list is its first
        /// node and ends where next is null, as __V_ClassDef_addPart builds it.
        /// </summary>
        public virtual void before(Nonempty_PartOrSyntax_List host) { }
        public virtual void after(Nonempty_PartOrSyntax_List host) { }
        public virtual void before_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void after_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void before_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void before(Nonempty_Subclass_Barlist host) { }
        public virtual void after(Nonempty_Subclass_Barlist host) { }
        /// <summary>
        /// Subclass.allSyntax_ClassDef_trv has an empty body, so the walk goes no further below a
        /// Subclass. The same holds for Superclass.
        /// </summary>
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
        public virtual void before(Nonempty_Syntax_List host) { }
        public virtual void after(Nonempty_Syntax_List host) { }
        public virtual void before_it(Nonempty_Syntax_List source, Syntax dest) { }
        public virtual void after_it(Nonempty_Syntax_List source, Syntax dest) { }
        public virtual void before_next(Nonempty_Syntax_List source, Nonempty_Syntax_List dest) { }
        public virtual void after_next(Nonempty_Syntax_List source, Nonempty_Syntax_List dest) { }
        public virtual void before_superclasses(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void after_superclasses(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        /// <summary>
        /// Interfaces sit in the same list type as superclasses, so the two ClassParts list hooks
        /// differ only by name. The interfaces list holds Interface objects, which reach before_it
        /// through its Superclass parameter.
        /// </summary>
        public virtual void before_interfaces(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void after_interfaces(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void before_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void before_subclasses(AlternationParts source, Nonempty_Subclass_Barlist dest) { }
        public virtual void after_subclasses(AlternationParts source, Nonempty_Subclass_Barlist dest) { }
        /// <summary>
        /// leading, inner and trailing are the syntax lists of a repetition; its first and repeated
        /// Part fields get no hooks here.
        /// </summary>
        public virtual void before_leading(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void after_leading(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void before_inner(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void after_inner(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void before_trailing(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void after_trailing(RepetitionParts source, Nonempty_Syntax_List dest) { }
        /// <summary>
        /// before(Syntax) and before(EOFtoken) are overloads, and the static type of the argument
        /// picks which one runs.
        /// </summary>
        public virtual void before(Syntax host) { }
        public virtual void after(Syntax host) { }
        public virtual void before(EOFtoken host) { }
        public virtual void after(EOFtoken host) { }
    }
}
