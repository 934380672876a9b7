/*
 * Tests reading definitions from a string, a TextReader and a Stream, along with the separate
 * entry points for part lists, subclass lists, superclass lists and syntax. The first test checks
 * that the parsed pieces, joined again, reproduce the input text. The theory checks where an error
 * is reported and what was expected there: the reader and stream overloads throw ParseException,
 * while the string overload throws SystemException with the same message.
 */
using System;
using System.IO;
using System.Text;
using edu.raltaria.velranex.demeter.aplib.cd;
using Xunit;

public class ParseTests
{
    [Fact]
    public void ClassDefParsesEachNotationExampleAndPrintsItBack()
    {
        // The examples cover keywords, alternation, a parameterized repetition, a repetition with
        // a leading element, syntax around the braces, *extends* and *implements*, and a parse
        // directive with *EOF*.
        string[] examples =
        {
            "A = <b> B \",\" <c> final C",
            "public final Exp : Num | Sum",
            "List(S) ~ {S}",
            "Names ~ Name {\",\" Name}",
            "Block ~ \"(\" {Stmt} \")\"",
            "visitor Printer = *extends* Base *implements* Walker",
            "Program *parse* = <decls> List(Decl) *EOF*",
        };
        foreach (string text in examples)
        {
            ClassDef d = ClassDef.parse(text + ".");
            // The pieces are joined with spaces, and the optional ones are added only when
            // present. Trim removes the leading space left when there are no keywords.
            string back = (d.get_keywords() + " " + d.get_paramclassname() + (d.get_parsedirective() == null ? "" : " " + d.get_parsedirective()) + " " + d.get_classparts() + (d.get_eoftoken() == null ? "" : " " + d.get_eoftoken())).Trim();
            Assert.Equal(text, back);
        }
        // ToString gives only the class name, without keywords or parts.
        Assert.Equal("Exp", ClassDef.parse("public final Exp : Num | Sum.").ToString());
    }

    [Fact]
    public void ReaderAndStreamOverloadsReadOneDefinitionAcrossLinesAndComments()
    {
        // Comments run from // to the end of the line, and one definition may span several lines.
        string text = "// a comment\nA =\n  <b> B // the b part\n  *extends* S.";
        Assert.Equal("= <b> B *extends* S", ClassDef.parse(new StringReader(text)).get_classparts().ToString());
        Assert.Equal("A", ClassDef.parse(new MemoryStream(Encoding.UTF8.GetBytes(text))).ToString());
    }

    [Fact]
    public void ListAndSuperclassEntryPointsReadTheirOwnNotation()
    {
        Assert.Equal("final static", Nonempty_PartKeyword_List.parse("final static").ToString());
        // The part list is a linked chain: get_it holds the element and get_next holds the rest.
        Nonempty_PartOrSyntax_List parts = Nonempty_PartOrSyntax_List.parse("<a> A \",\" <b> B");
        Assert.Equal("<a> A", parts.get_it().ToString());
        Assert.Equal("\",\"", parts.get_next().get_it().ToString());
        Assert.Equal("<b> B", parts.get_next().get_next().get_it().ToString());
        Nonempty_Subclass_Barlist subclasses = Nonempty_Subclass_Barlist.parse("A | B");
        Assert.Equal("B", subclasses.get_next().get_it().ToString());
        Assert.Equal("A, B", Nonempty_Superclass_Commalist.parse("A, B").ToString());
        Nonempty_Syntax_List syntax = Nonempty_Syntax_List.parse("\"(\" \")\"");
        Assert.Equal("\")\"", syntax.get_next().get_it().ToString());
        Assert.Equal("List(Item)", Superclass.parse("List(Item)").ToString());
        // The string entry point wraps the failure in a SystemException whose message lists the
        // tokens that would have fitted.
        Assert.Contains("Was expecting \"final\", \"static\" or \"private\"", Assert.Throws<SystemException>(() => Nonempty_PartKeyword_List.parse("B")).Message);
    }

    /// <summary>
    /// Each row gives the input, the line and column of the first token that does not fit, and what
    /// was expected there. For example, in "A = &lt;b B." column 8 is B, where "&gt;" was needed.
    /// </summary>
    [Theory]
    [InlineData("A = <b B.", 1, 8, "\">\"")]
    [InlineData("A = <b> B", 1, 10, "\".\"")]
    [InlineData("A\n  ? B.", 2, 3, "\"=\", \":\" or \"~\"")]
    [InlineData("A = <b> B *extends* .", 1, 21, "a name")]
    public void InputThatDoesNotFitGivesWhereAndWhatWasExpected(string text, int line, int column, string expected)
    {
        ParseException pe = Assert.Throws<ParseException>(() => ClassDef.parse(new StringReader(text)));
        Assert.Equal(line, pe.get_line());
        Assert.Equal(column, pe.get_column());
        Assert.Contains("Was expecting " + expected, pe.Message);
        // The same text read as UTF-8 bytes fails the same way.
        Assert.Throws<ParseException>(() => ClassDef.parse(new MemoryStream(Encoding.UTF8.GetBytes(text))));
        SystemException se = Assert.Throws<SystemException>(() => ClassDef.parse(text));
        Assert.Equal(pe.Message, se.Message);
    }
}
