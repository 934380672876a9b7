/*
 * Tests build class graphs from notation text, run the graph-wide passes on them, and compare the
 * printed definitions with the expected text. The passes expand parameterized uses, drop the
 * templates and convert repetitions. The Definitions visitor walks the graph in entry order and
 * records each definition, so every assertion on All depends on that order. Find looks up a single
 * definition by its bare name.
 */
using System.Collections.Generic;
using edu.raltaria.velranex.demeter.aplib.cd;
using Xunit;

public class ClassGraphTests
{
    /// <summary>
    /// Each record is the name with its formal parameters followed by the parts, so "List(S) ~ {S}"
    /// shows both the template's parameters and its body.
    /// </summary>
    class Definitions : ClassDefVisitor
    {
        public List<string> seen = new List<string>();
        public override void before(ClassDef host) => seen.Add(host.get_paramclassname() + " " + host.get_classparts());
    }
    static List<string> All(ClassGraph g)
    {
        Definitions v = new Definitions();
        g.allClassDefs(v);
        return v.seen;
    }
    /// <summary>
    /// Returns null for a name the graph does not define, as the first test asserts.
    /// </summary>
    static ClassDef Find(ClassGraph g, string name) => g.findClassDef(new ClassName(name));

    [Fact]
    public void ParsedGraphLinksEachSubclassToItsAlternationClass()
    {
        // Parsing links each subclass listed after ":" to its alternation class, so Num and Sum
        // reach the same Exp object; Exp itself has no alternation above it.
        ClassGraph g = ClassGraph.parse("Exp : Num | Sum. Num = . Sum = <l> Exp <r> Exp.");
        Assert.Same(Find(g, "Exp"), Find(g, "Num").get_superclass_def());
        Assert.Same(Find(g, "Exp"), Find(g, "Sum").get_superclass_def());
        Assert.Null(Find(g, "Exp").get_superclass_def());
        Assert.Null(Find(g, "Missing"));
        // The period after Sum is missing, so the parser stops at the second Num, which begins at
        // column 17, and the string entry point reports that position in a SystemException.
        Assert.Contains("line 1, column 17", Assert.Throws<System.SystemException>(() => ClassGraph.parse("Exp : Num | Sum Num = .")).Message);
    }

    [Fact]
    public void AllClassDefsSeesEachDefinitionInOrder()
    {
        ClassGraph g = ClassGraph.parse("A = <b> B.\nB : C | D.\nL ~ {A}.");
        Assert.Equal(new[] { "A = <b> B", "B : C | D", "L ~ {A}" }, All(g));
    }

    [Fact]
    public void ExpandParamDefsMakesOneDefinitionForEachDistinctUse()
    {
        // The two List(Item) uses share one List_Item. Pair(Item, Num) inside the third use is
        // expanded first, giving Pair_Item_Num and then List_Pair_Item_Num. The copy of Pair turns
        // List(A) into List_Item, which already exists and is not added twice.
        ClassGraph g = ClassGraph.parse("Main = <items> List(Item) <more> List(Item) <pairs> List(Pair(Item, Num)). List(S) ~ {S}. Pair(A, B) = <l> A <r> B <all> List(A).");
        g.expandParamDefs();
        Assert.Equal(new[] {
            "Main = <items> List_Item <more> List_Item <pairs> List_Pair_Item_Num",
            "List(S) ~ {S}",
            "Pair(A, B) = <l> A <r> B <all> List(A)",
            "List_Item ~ {Item}",
            "Pair_Item_Num = <l> Item <r> Num <all> List_Item",
            "List_Pair_Item_Num ~ {Pair_Item_Num}" }, All(g));
        // The expanded definition must be a deep copy, or replacing S with Item would also change
        // the List template.
        Assert.NotSame(Find(g, "List_Item").get_classparts(), Find(g, "List").get_classparts());
    }

    [Fact]
    public void RemoveParamDefsDropsTheDefinitionsWithFormalParameters()
    {
        ClassGraph g = ClassGraph.parse("Main = <items> List(Item). List(S) ~ {S}. Pair(A, B) = <l> A <r> B.");
        g.expandParamDefs();
        // Pair(A, B) is dropped even though nothing uses it. This has to run after
        // expandParamDefs, which copies from the templates.
        g.removeParamDefs();
        Assert.Equal(new[] { "Main = <items> List_Item", "List_Item ~ {Item}" }, All(g));
    }

    [Fact]
    public void ConvertRepetitionMakesConstructionClassesWithTheSyntaxBesideTheParts()
    {
        // The ";" inside the braces is the inner syntax, so it ends up after <it> Stmt in
        // Nonempty_Block. The leading and trailing syntax and the *extends* clause stay on Block.
        ClassGraph g = ClassGraph.parse("Block ~ \"(\" {\";\" Stmt} \")\" *extends* Node. Stmt = .");
        g.convertRepetition();
        Assert.Equal(new[] {
            "Block = \"(\" <first> Nonempty_Block \")\" *extends* Node",
            "Stmt =",
            "Nonempty_Block = <it> Stmt \";\" <next> Nonempty_Block" }, All(g));
        Assert.True(Find(g, "Nonempty_Block").ConstructionClass);
        // The added definition is given this graph when the pass finishes.
        Assert.Same(g, Find(g, "Nonempty_Block").get_cg());
        ClassDef rep = ClassDef.parse("L ~ {A}.");
        rep.__trav_convertRepetition_ClassGraph_trv(new System.Collections.BitArray(64), new __V_ClassGraph_convertRepetition());
        Assert.True(rep.RepetitionClass);
    }
}
