/*
 * Gives one empty virtual hook for each node type and each field edge of a class definition, so a
 * subclass overrides only what it needs. Plain before and after take one node, while before_x and
 * after_x take the source node and the value of field x. Subclass.toAll_ClassDef_trv shows the
 * order for one node: before(node), before_field, the walk into the field, after_field, then
 * after(node). Hooks with the same name are overloads, told apart by the static type of host or
 * source.
 */
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// The visitor of toAll and of the universal walk: one empty hook before and after each node of a
    /// class definition, and before and after each of its fields. A user's visitor overrides those it
    /// needs.
    /// </summary>
    public class UniversalVisitor
    {
        /// <summary>
        /// Both are empty. A visitor that gathers a result can clear it in start, as
        /// __V_ClassDef_getClassType does with its return value.
        /// </summary>
        public virtual void start() { }
        public virtual void finish() { }
        public virtual void before(ClassGraphEntry host) { }
        public virtual void after(ClassGraphEntry host) { }
        public virtual void before(Definition host) { }
        public virtual void after(Definition host) { }
        public virtual void before(ClassDef host) { }
        public virtual void after(ClassDef host) { }
        /// <summary>
        /// A ClassDef's keywords are a ClassKeyword_List, a different type from a Part's
        /// Nonempty_PartKeyword_List. Both edges are named keywords and differ only by parameter
        /// types.
        /// </summary>
        public virtual void before_keywords(ClassDef source, ClassKeyword_List dest) { }
        public virtual void after_keywords(ClassDef source, ClassKeyword_List dest) { }
        public virtual void before_paramclassname(ClassDef source, ParamClassName dest) { }
        public virtual void after_paramclassname(ClassDef source, ParamClassName dest) { }
        public virtual void before_parsedirective(ClassDef source, ParseDirective dest) { }
        public virtual void after_parsedirective(ClassDef source, ParseDirective dest) { }
        public virtual void before_classparts(ClassDef source, ClassParts dest) { }
        public virtual void after_classparts(ClassDef source, ClassParts dest) { }
        public virtual void before_eoftoken(ClassDef source, EOFtoken dest) { }
        public virtual void after_eoftoken(ClassDef source, EOFtoken dest) { }
        /// <summary>
        /// Each Nonempty_ list is a chain linked by next, with each node holding one element.
        /// before_next receives a node and the rest of its chain.
        /// </summary>
        public virtual void before(Nonempty_PartKeyword_List host) { }
        public virtual void after(Nonempty_PartKeyword_List host) { }
        public virtual void before_it(Nonempty_PartKeyword_List source, PartKeyword dest) { }
        public virtual void after_it(Nonempty_PartKeyword_List source, PartKeyword dest) { }
        public virtual void before_next(Nonempty_PartKeyword_List source, Nonempty_PartKeyword_List dest) { }
        public virtual void after_next(Nonempty_PartKeyword_List source, Nonempty_PartKeyword_List dest) { }
        public virtual void before(Nonempty_PartOrSyntax_List host) { }
        public virtual void after(Nonempty_PartOrSyntax_List host) { }
        public virtual void before_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void after_it(Nonempty_PartOrSyntax_List source, PartOrSyntax dest) { }
        public virtual void before_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_next(Nonempty_PartOrSyntax_List source, Nonempty_PartOrSyntax_List dest) { }
        /// <summary>
        /// Nonempty_Parts chains Part elements directly, so its before_it takes a Part rather than
        /// a PartOrSyntax.
        /// </summary>
        public virtual void before(Nonempty_Parts host) { }
        public virtual void after(Nonempty_Parts host) { }
        public virtual void before_it(Nonempty_Parts source, Part dest) { }
        public virtual void after_it(Nonempty_Parts source, Part dest) { }
        public virtual void before_next(Nonempty_Parts source, Nonempty_Parts dest) { }
        public virtual void after_next(Nonempty_Parts source, Nonempty_Parts dest) { }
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
        public virtual void before(Nonempty_Syntax_List host) { }
        public virtual void after(Nonempty_Syntax_List host) { }
        public virtual void before_it(Nonempty_Syntax_List source, Syntax dest) { }
        public virtual void after_it(Nonempty_Syntax_List source, Syntax dest) { }
        public virtual void before_next(Nonempty_Syntax_List source, Nonempty_Syntax_List dest) { }
        public virtual void after_next(Nonempty_Syntax_List source, Nonempty_Syntax_List dest) { }
        /// <summary>
        /// ClassKeyword_List has only host hooks, with no element edges, unlike the Nonempty_
        /// chains.
        /// </summary>
        public virtual void before(ClassKeyword_List host) { }
        public virtual void after(ClassKeyword_List host) { }
        public virtual void before(ClassKeyword host) { }
        public virtual void after(ClassKeyword host) { }
        /// <summary>
        /// This node is the class name with its formal parameters. __V_ClassDef_set_classname
        /// replaces only its classname, and __V_ClassDef_get_parameters returns null when no
        /// ParamClassName is reached.
        /// </summary>
        public virtual void before(ParamClassName host) { }
        public virtual void after(ParamClassName host) { }
        public virtual void before_classname(ParamClassName source, ClassName dest) { }
        public virtual void after_classname(ParamClassName source, ClassName dest) { }
        public virtual void before_parameters(ParamClassName source, ClassName_Commalist dest) { }
        public virtual void after_parameters(ParamClassName source, ClassName_Commalist dest) { }
        public virtual void before(ClassName host) { }
        public virtual void after(ClassName host) { }
        /// <summary>
        /// ClassName_Commalist keeps its names in an indexable list field, which
        /// __V_ClassDef_replaceParams searches by position, and it has no per-element edge hooks.
        /// </summary>
        public virtual void before(ClassName_Commalist host) { }
        public virtual void after(ClassName_Commalist host) { }
        public virtual void before(ParseDirective host) { }
        public virtual void after(ParseDirective host) { }
        /// <summary>
        /// ClassParts carries the superclasses and interfaces lists for every kind of class.
        /// __V_ClassDef_addSuperclass creates superclasses when it is null.
        /// </summary>
        public virtual void before(ClassParts host) { }
        public virtual void after(ClassParts host) { }
        public virtual void before_superclasses(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void after_superclasses(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void before_interfaces(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        public virtual void after_interfaces(ClassParts source, Nonempty_Superclass_Commalist dest) { }
        /// <summary>
        /// __V_ClassDef_getClassType tells the kind of class by which of the ConstructionParts,
        /// AlternationParts and RepetitionParts hooks fires, setting is_con, is_alt or is_rep.
        /// </summary>
        public virtual void before(ConstructionParts host) { }
        public virtual void after(ConstructionParts host) { }
        public virtual void before_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void after_parts(ConstructionParts source, Nonempty_PartOrSyntax_List dest) { }
        public virtual void before(AlternationParts host) { }
        public virtual void after(AlternationParts host) { }
        public virtual void before_subclasses(AlternationParts source, Nonempty_Subclass_Barlist dest) { }
        public virtual void after_subclasses(AlternationParts source, Nonempty_Subclass_Barlist dest) { }
        /// <summary>
        /// A repetition has two Part fields, first and repeated, and three syntax lists, leading,
        /// inner and trailing, each with its own edge pair.
        /// </summary>
        public virtual void before(RepetitionParts host) { }
        public virtual void after(RepetitionParts host) { }
        public virtual void before_leading(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void after_leading(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void before_first(RepetitionParts source, Part dest) { }
        public virtual void after_first(RepetitionParts source, Part dest) { }
        public virtual void before_inner(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void after_inner(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void before_repeated(RepetitionParts source, Part dest) { }
        public virtual void after_repeated(RepetitionParts source, Part dest) { }
        public virtual void before_trailing(RepetitionParts source, Nonempty_Syntax_List dest) { }
        public virtual void after_trailing(RepetitionParts source, Nonempty_Syntax_List dest) { }
        /// <summary>
        /// Of a Part's fields, only keywords and classspec have hooks here. Its partname, which
        /// __V_ClassDef_printTraversalEdges tests for null, has none.
        /// </summary>
        public virtual void before(Part host) { }
        public virtual void after(Part host) { }
        public virtual void before_keywords(Part source, Nonempty_PartKeyword_List dest) { }
        public virtual void after_keywords(Part source, Nonempty_PartKeyword_List dest) { }
        /// <summary>
        /// before_classspec is overloaded for Part, Subclass and Superclass; the source type shows
        /// where the ClassSpec hangs.
        /// </summary>
        public virtual void before_classspec(Part source, ClassSpec dest) { }
        public virtual void after_classspec(Part source, ClassSpec dest) { }
        public virtual void before(PartKeyword host) { }
        public virtual void after(PartKeyword host) { }
        public virtual void before(Syntax host) { }
        public virtual void after(Syntax host) { }
        /// <summary>
        /// A ClassSpec names a class and may carry actual parameters. With formal T and actual A at
        /// the same position, __V_ClassDef_replaceParams turns spec T into a freshly parsed copy of
        /// A. A spec T that has actuals of its own is kept, and only those actuals are searched.
        /// </summary>
        public virtual void before(ClassSpec host) { }
        public virtual void after(ClassSpec host) { }
        public virtual void before_classname(ClassSpec source, ClassName dest) { }
        public virtual void after_classname(ClassSpec source, ClassName dest) { }
        public virtual void before_actual_parameters(ClassSpec source, ClassSpec_Commalist dest) { }
        public virtual void after_actual_parameters(ClassSpec source, ClassSpec_Commalist dest) { }
        /// <summary>
        /// Holds its specs in an indexable list field that replaceParams rewrites in place, and it
        /// has only host hooks.
        /// </summary>
        public virtual void before(ClassSpec_Commalist host) { }
        public virtual void after(ClassSpec_Commalist host) { }
        public virtual void before(Subclass host) { }
        public virtual void after(Subclass host) { }
        public virtual void before_classspec(Subclass source, ClassSpec dest) { }
        public virtual void after_classspec(Subclass source, ClassSpec dest) { }
        /// <summary>
        /// An Interface arrives here too, because Superclass.toAll_ClassDef_trv passes this typed
        /// as Superclass and there is no Interface overload.
        /// </summary>
        public virtual void before(Superclass host) { }
        public virtual void after(Superclass host) { }
        public virtual void before_classspec(Superclass source, ClassSpec dest) { }
        public virtual void after_classspec(Superclass source, ClassSpec dest) { }
        /// <summary>
        /// The token that closes a ClassDef, reached through the eoftoken edge hooks.
        /// </summary>
        public virtual void before(EOFtoken host) { }
        public virtual void after(EOFtoken host) { }
    }
}
