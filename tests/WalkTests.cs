/*
 * Tests the walks of ClassDef with small visitor subclasses that record what each walk reaches and
 * in what order. Construction is the shared input; it has two parts, a syntax string, a superclass
 * and an EOF token. Skipping shows that an around override can stop the descent. MyClassDef shows
 * that deepCopy keeps the runtime type and copies the whole tree.
 */
using System.Collections.Generic;
using edu.raltaria.velranex.demeter.aplib.cd;
using Xunit;

public class WalkTests
{
    const string Construction = "A = <b> B \",\" <c> C *extends* S *EOF*.";

    class Parts : PartVisitor
    {
        public List<string> seen = new List<string>();
        public override void before(Part host) => seen.Add(host.ToString());
    }
    class Skipping : Parts
    {
        /// <summary>
        /// The override never runs the subtraversal, so the walk does not descend below the
        /// ClassDef and no before(Part) runs.
        /// </summary>
        public override void around(__Subtraversal subtraversal, ClassDef host) { }
    }
    class Syntaxes : SyntaxVisitor
    {
        public List<string> seen = new List<string>();
        public override void before(Syntax host) => seen.Add(host.ToString());
        /// <summary>
        /// The EOF token has its own overload; without it the token would not be recorded.
        /// </summary>
        public override void before(EOFtoken host) => seen.Add(host.ToString());
    }
    class Edges : EdgeVisitor
    {
        public List<string> seen = new List<string>();
        public override void before(Part host) => seen.Add("part " + host.get_classspec());
        public override void before(Subclass host) => seen.Add("subclass " + host);
        public override void before(Superclass host) => seen.Add("superclass " + host);
    }
    class Names : UniversalVisitor
    {
        public List<string> seen = new List<string>();
        public override void before(ClassName host) => seen.Add(host.ToString());
        /// <summary>
        /// Runs on the edge from a part to its class spec, so the part name is recorded before the
        /// names inside the spec.
        /// </summary>
        public override void before_classspec(Part source, ClassSpec dest) => seen.Add("<" + source.get_partname() + ">");
        public override void before(Syntax host) => seen.Add(host.ToString());
        public override void before(EOFtoken host) => seen.Add(host.ToString());
    }
    class Accessor : ClassNameAccessor
    {
        public string name;
        public override void before(ClassName host) => name = host.ToString();
    }
    class MyClassDef : ClassDef
    {
        /// <summary>
        /// Rebuilds the parsed pieces in a subclass, so deepCopy can be checked for keeping the
        /// subclass type.
        /// </summary>
        public MyClassDef(ClassDef d) : base(d.get_keywords(), d.get_paramclassname(), d.get_parsedirective(), d.get_classparts(), d.get_eoftoken()) { }
    }

    [Fact]
    public void AllPartsSeesEveryPartAndTheElementsOfARepetition()
    {
        Parts v = new Parts();
        ClassDef.parse(Construction).allParts(v);
        Assert.Equal(new[] { "<b> B", "<c> C" }, v.seen);
        v = new Parts();
        ClassDef.parse("Names ~ Name {\",\" Name}.").allParts(v);
        // The leading element and the repeated element are both parts without part names, so both
        // print as "Name".
        Assert.Equal(new[] { "Name", "Name" }, v.seen);
    }

    [Fact]
    public void AroundThatDoesNotRunTheDescentSeesNoPart()
    {
        Skipping v = new Skipping();
        ClassDef.parse(Construction).allParts(v);
        Assert.Empty(v.seen);
    }

    [Fact]
    public void AllSyntaxSeesEverySyntaxAndTheEofToken()
    {
        Syntaxes v = new Syntaxes();
        ClassDef.parse(Construction).allSyntax(v);
        Assert.Equal(new[] { "\",\"", "*EOF*" }, v.seen);
        v = new Syntaxes();
        ClassDef.parse("Block ~ \"(\" {\";\" Stmt} \")\".").allSyntax(v);
        // Leading, inner and trailing syntax come in the order they appear in the text.
        Assert.Equal(new[] { "\"(\"", "\";\"", "\")\"" }, v.seen);
    }

    [Fact]
    public void AllEdgesSeesConstructionAlternationAndInheritanceEdges()
    {
        Edges v = new Edges();
        ClassDef.parse(Construction).allEdges(v);
        // The construction edges come before the inheritance edge, matching the text order.
        Assert.Equal(new[] { "part B", "part C", "superclass S" }, v.seen);
        v = new Edges();
        ClassDef.parse("Exp : Num | Sum.").allEdges(v);
        Assert.Equal(new[] { "subclass Num", "subclass Sum" }, v.seen);
    }

    [Fact]
    public void ToAllSeesEveryNodeAndField()
    {
        Names v = new Names();
        ClassDef.parse("final A(T) = <b> List(T) \",\" *extends* S *implements* I *EOF*.").toAll(v);
        // The order is the class name, its parameter, the part name, the spec List(T), the syntax,
        // the superclass, the interface and the EOF token; the keyword "final" is not recorded
        // because Names has no overload for it.
        Assert.Equal(new[] { "A", "T", "<b>", "List", "T", "\",\"", "S", "I", "*EOF*" }, v.seen);
    }

    [Fact]
    public void ToClassNameReachesTheNameOfTheDefinition()
    {
        Accessor v = new Accessor();
        // Accessor keeps the last name it sees, and here that is the definition's own name, not a
        // part's or the superclass's.
        ClassDef.parse(Construction).toClassName(v);
        Assert.Equal("A", v.name);
    }

    [Fact]
    public void DeepCopyIsASeparateTreeOfTheSameType()
    {
        ClassDef original = new MyClassDef(ClassDef.parse("public A = <b> final B \",\" *extends* S."));
        ClassDef copy = original.deepCopy();
        Assert.IsType<MyClassDef>(copy);
        Assert.Equal(original.get_classparts().ToString(), copy.get_classparts().ToString());
        Assert.Equal("public", copy.get_keywords().ToString());
        Assert.NotSame(original.get_classparts(), copy.get_classparts());
        Assert.NotSame(original.get_classname(), copy.get_classname());
        // The parts, the class name and a part node inside the parts are all distinct objects in
        // the copy.
        Assert.NotSame(((ConstructionParts)original.get_classparts()).get_parts().get_it(), ((ConstructionParts)copy.get_classparts()).get_parts().get_it());
        // The part is built with null keywords, and the edits to the copy must leave the
        // original's parts unchanged.
        copy.addPart(new Part("d", null, Superclass.parse("D").get_classspec()));
        copy.addSuperclass(Superclass.parse("T"));
        Assert.Equal("= <b> final B \",\" *extends* S", original.get_classparts().ToString());
        Assert.Equal("= <b> final B \",\" <d> D *extends* S, T", copy.get_classparts().ToString());
    }
}
