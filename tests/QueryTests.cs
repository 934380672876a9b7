/*
 * Tests the read-only queries on parsed definitions: the kind and keyword flags, the marks, the
 * formal parameters, the superclass name, renaming, and the flags on parts. Flags prints every
 * flag in one fixed order, so a single Equal checks all of them at once.
 */
using edu.raltaria.velranex.demeter.aplib.cd;
using Xunit;

public class QueryTests
{
    /// <summary>
    /// The order is kind first, then public, final, interface, notparsed and visitor, however the
    /// keywords were written.
    /// </summary>
    static string Flags(ClassDef d) =>
        (d.ConstructionClass ? "con " : "") + (d.AlternationClass ? "alt " : "") + (d.RepetitionClass ? "rep " : "") +
        (d.Public ? "public " : "") + (d.Final ? "final " : "") + (d.Interface ? "interface " : "") +
        (d.NotParsed ? "notparsed " : "") + (d.Visitor ? "visitor " : "");

    [Fact]
    public void ClassFlagsComeFromTheKeywordsAndTheKindOfParts()
    {
        Assert.Equal("alt public final ", Flags(ClassDef.parse("public final Exp : Num | Sum.")));
        Assert.Equal("rep ", Flags(ClassDef.parse("List(S) ~ {S}.")));
        // The keywords are written in another order than Flags prints them, and "P = ." with no
        // parts still counts as a construction class.
        Assert.Equal("con interface notparsed visitor ", Flags(ClassDef.parse("interface visitor notparsed P = .")));
    }

    [Fact]
    public void MarksAppendTheirKeyword()
    {
        ClassDef d = ClassDef.parse("A = <b> B.");
        d.markVisitor();
        Assert.Equal("con visitor ", Flags(d));
        d.markNotParsed();
        // The marks append their keywords in call order, as get_keywords shows, while Flags keeps
        // its own order.
        Assert.Equal("con notparsed visitor ", Flags(d));
        Assert.Equal("visitor notparsed", d.get_keywords().ToString());
    }

    [Fact]
    public void ParametersAreTheFormalParametersOrNull()
    {
        Assert.Equal("S, T", ClassDef.parse("Pair(S, T) = <l> S <r> T.").get_parameters().ToString());
        // A definition without parentheses after its name has null parameters, not an empty list.
        Assert.Null(ClassDef.parse("A = <b> B.").get_parameters());
    }

    [Fact]
    public void SuperclassNameIsTheFirstAfterExtendsOrNull()
    {
        Assert.Equal("S", ClassDef.parse("A = *extends* S, T *implements* I.").get_superclass_name().ToString());
        Assert.Null(ClassDef.parse("A = <b> B *implements* I.").get_superclass_name());
        // A definition parsed alone is not in a graph, so it has no superclass definition.
        Assert.Null(ClassDef.parse("A : B | C.").get_superclass_def());
        __V_ClassDef_get_superclass_name v = new __V_ClassDef_get_superclass_name();
        // The traversal is started at a superclass list instead of a ClassDef, and the visitor's
        // return value stays null.
        Nonempty_Superclass_Commalist.parse("S, T").__trav_get_superclass_name_ClassDef_trv(new System.Collections.BitArray(64), v);
        Assert.Null(v.get_return_val());
    }

    [Fact]
    public void SetClassnameRenamesTheDefinition()
    {
        ClassDef d = ClassDef.parse("List(S) ~ {S}.");
        // Renaming keeps the formal parameters: the bare name becomes Items and the parameterized
        // name becomes Items(S).
        d.set_classname(new ClassName("Items"));
        Assert.Equal("Items", d.ToString());
        Assert.Equal("Items", d.get_classname().ToString());
        Assert.Equal("Items(S)", d.get_paramclassname().ToString());
    }

    [Fact]
    public void PartFlagsComeFromThePartKeywords()
    {
        Part p = (Part)((ConstructionParts)ClassDef.parse("A = <x> final static X <y> private Y.").get_classparts()).get_parts().get_it();
        Assert.True(p.Final);
        Assert.True(p.Static);
        Assert.False(p.Private);
        // The same part keywords, read through the part-list entry point, give only private.
        Part y = (Part)Nonempty_PartOrSyntax_List.parse("<y> private Y").get_it();
        Assert.Equal("private ", (y.Final ? "final " : "") + (y.Static ? "static " : "") + (y.Private ? "private " : ""));
    }
}
