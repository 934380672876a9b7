/*
 * Tests edit parsed definitions in place and check the printed parts after each change. The edits
 * add parts, subclasses, superclasses and interfaces, and replace formal parameters. A last test
 * checks which edges printTraversalEdges writes for a Traversal. NewPart and Actuals build their
 * inputs from notation text.
 */
using System.IO;
using edu.raltaria.velranex.demeter.aplib.cd;
using Xunit;

public class EditTests
{
    /// <summary>
    /// Parses a one-element part list and takes its first element; the cast assumes the text is a
    /// part and not syntax.
    /// </summary>
    static Part NewPart(string text) => (Part)Nonempty_PartOrSyntax_List.parse(text).get_it();
    /// <summary>
    /// The actuals stay in argument order, because replaceParams matches each formal to the actual
    /// in the same position.
    /// </summary>
    static ClassSpec_Commalist Actuals(params string[] names)
    {
        ClassSpec_Commalist actuals = new ClassSpec_Commalist();
        // Superclass.parse serves only to read a class spec, which may itself be parameterized,
        // such as "List(Y)".
        foreach (string n in names)
            actuals.addElement(Superclass.parse(n).get_classspec());
        return actuals;
    }

    [Fact]
    public void AddPartAppendsToAConstructionClass()
    {
        ClassDef d = ClassDef.parse("A = <b> B.");
        d.addPart(NewPart("<c> C"));
        Assert.Equal("= <b> B <c> C", d.get_classparts().ToString());
        ClassDef empty = ClassDef.parse("E = .");
        // A construction class with no parts gets the new part as its first.
        empty.addPart(NewPart("<c> C"));
        Assert.Equal("= <c> C", empty.get_classparts().ToString());
        ClassDef alternation = ClassDef.parse("Exp : Num.");
        // Adding a part to an alternation class leaves its parts unchanged.
        alternation.addPart(NewPart("<c> C"));
        Assert.Equal(": Num", alternation.get_classparts().ToString());
    }

    [Fact]
    public void AddAlternationAppendsASubclass()
    {
        ClassDef d = ClassDef.parse("Exp : Num | Sum.");
        d.addAlternation(Nonempty_Subclass_Barlist.parse("Prod").get_it());
        Assert.Equal(": Num | Sum | Prod", d.get_classparts().ToString());
    }

    [Fact]
    public void SuperclassesAndInterfacesAppendToClassesOfAnyKind()
    {
        ClassDef rep = ClassDef.parse("L ~ {X}.");
        rep.addSuperclass(Superclass.parse("S"));
        rep.addInterface(new Interface(Superclass.parse("I").get_classspec()));
        rep.addInterface(new Interface(Superclass.parse("J").get_classspec()));
        // The second interface joins the first after a comma instead of opening a new *implements*
        // clause.
        Assert.Equal("~ {X} *extends* S *implements* I, J", rep.get_classparts().ToString());
        ClassDef alt = ClassDef.parse("Exp : Num *extends* Base.");
        // Exp already extends Base, so Top is appended after it and Base stays the first name
        // after *extends*.
        alt.set_parent(new ClassName("Top"));
        Assert.Equal(": Num *extends* Base, Top", alt.get_classparts().ToString());
        ClassDef con = ClassDef.parse("A = <b> B.");
        con.set_parent(new ClassName("Top"));
        // With no *extends* clause, set_parent makes Top the superclass.
        Assert.Equal("Top", con.get_superclass_name().ToString());
    }

    [Fact]
    public void ReplaceParamsPutsTheActualOfTheSamePosition()
    {
        ClassDef list = ClassDef.parse("List(S) ~ {\",\" S}.");
        list.replaceParams(list.get_parameters(), Actuals("Item"));
        Assert.Equal("Item", ((RepetitionParts)list.get_classparts()).get_repeated().ToString());
        ClassDef pair = ClassDef.parse("Pair(A, B) = <l> A <r> B <m> Map(B, A) <k> K.");
        // A becomes X and B becomes List(Y), including inside the nested actuals of Map(B, A); K
        // is not a formal parameter and is kept.
        pair.replaceParams(pair.get_parameters(), Actuals("X", "List(Y)"));
        Assert.Equal("= <l> X <r> List(Y) <m> Map(List(Y), X) <k> K", pair.get_classparts().ToString());
    }

    [Fact]
    public void PrintTraversalEdgesWritesOnlyTheEdgesOnTheTraversal()
    {
        Traversal t = new Traversal();
        // The traversal holds three edges named by class and part names; only definitions whose
        // edges match these are printed.
        t.addConstructionEdge("A", "c", "C");
        t.addInheritanceEdge("A", "S");
        t.addAlternationEdge("Exp", "Sum");
        StringWriter out_ = new StringWriter();
        // Part b, superclass T and the subclass Num are not on the traversal, so nothing is
        // written for them.
        ClassDef.parse("A = <b> B <c> C *extends* S, T.").printTraversalEdges(t, out_);
        ClassDef.parse("Exp : Num | Sum.").printTraversalEdges(t, out_);
        // Each edge ends with a newline, so splitting leaves an empty last element.
        Assert.Equal(new[] { "construction A -c-> C", "inheritance A :> S", "alternation Exp => Sum", "" }, out_.ToString().Split(out_.NewLine));
        StringWriter none = new StringWriter();
        ClassDef.parse("A = <b> B <c> C *extends* S.").printTraversalEdges(new Traversal(), none);
        Assert.Equal("", none.ToString());
    }
}
