/*
 * Turns class-dictionary text into a ClassGraph of ClassDef trees. The constructor reads the whole
 * input and loads the first token. From then on kind, token, line and column describe the current
 * token, and each parse method inspects it to choose a branch. accept, expect and take move past
 * the token through advance. Every method leaves the parser on the first token after what it read,
 * and an error carries the start position of the token that did not fit.
 */
using System;
using System.IO;
using System.Text;
namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// Thrown when the input does not fit the class-dictionary notation; it names what was found,
    /// what was expected, and the line and column (both counted from 1) where it was found.
    /// </summary>
    public class ParseException : Exception
    {
        public ParseException(string message, int line, int column) : base(message) { this.line = line; this.column = column; }
        public virtual int get_line() => this.line;
        public virtual int get_column() => this.column;
        /// <summary>
        /// Returns only the message, with no type name or stack trace.
        /// </summary>
        public override string ToString() => this.Message;
        protected internal int line;
        protected internal int column;
    }
    /// <summary>
    /// Recursive-descent parser for the class-dictionary notation. Tokens are identifiers, strings
    /// in double quotes, the words between stars (*extends*, *EOF*, ...) and single punctuation
    /// characters; white space and // comments between them are skipped.
    /// </summary>
    public class Parser
    {
        /// <summary>
        /// A lexing error in the first token, such as an unterminated string, is already thrown
        /// here.
        /// </summary>
        public Parser(TextReader reader) { this.text = reader.ReadToEnd(); this.advance(); }
        public Parser(Stream stream) : this(new StreamReader(stream)) { }
        public virtual ClassGraph _ClassGraph()
        {
            ClassGraph cg = new ClassGraph();
            while (this.kind != EOF)
                cg.entries.Add(this._ClassDef());
            // Both link steps run only once every definition has been added, setBackLinks first.
            cg.setBackLinks();
            cg.setInheritanceLinks();
            return cg;
        }
        public virtual ClassDef _ClassDef()
        {
            ClassKeyword_List keywords = new ClassKeyword_List();
            // Names are taken as keywords as long as ClassKeyword.named returns one; the first
            // other name is the class name, so a class cannot be named with a word that named
            // accepts.
            for (ClassKeyword k; this.kind == ID && (k = ClassKeyword.named(this.token)) != null; this.advance())
                keywords.addElement(k);
            ParamClassName paramclassname = new ParamClassName(this.className(), null);
            // A parameter list holds one or more names separated by commas, as in A(B, C).
            if (this.accept("("))
            {
                paramclassname.parameters = new ClassName_Commalist();
                do paramclassname.parameters.addElement(this.className()); while (this.accept(","));
                this.expect(")");
            }
            // At most one directive is taken; a second one is left as the current token and fails
            // in _ClassParts.
            ParseDirective parsedirective = this.accept("*parse*") ? new ParseDirective("*parse*") : this.accept("*noparse*") ? new ParseDirective("*noparse*") : null;
            ClassParts classparts = this._ClassParts();
            EOFtoken eoftoken = this.accept("*EOF*") ? new EOFtoken() : null;
            this.expect(".");
            return new ClassDef(keywords, paramclassname, parsedirective, classparts, eoftoken);
        }
        public virtual ClassParts _ClassParts()
        {
            ClassParts classparts;
            // With "=" the element list may be empty: "A = ." gives ConstructionParts with a null
            // list, since "." starts neither a part nor syntax.
            if (this.accept("="))
                classparts = new ConstructionParts(this.startsPartOrSyntax() ? this._Nonempty_PartOrSyntax_List() : null);
            else if (this.accept(":"))
                classparts = new AlternationParts(this._Nonempty_Subclass_Barlist());
            else if (this.accept("~"))
            {
                // For L ~ "(" X { "," X } ")" . the fields get leading "(", first X, inner ",",
                // repeated X and trailing ")". first is read only when a name follows the leading
                // syntax.
                RepetitionParts r = new RepetitionParts();
                r.leading = this.syntaxList();
                r.first = this.kind == ID ? new Part(null, null, this._ClassSpec()) : null;
                this.expect("{");
                r.inner = this.syntaxList();
                r.repeated = new Part(null, null, this._ClassSpec());
                this.expect("}");
                r.trailing = this.syntaxList();
                classparts = r;
            }
            else
                throw this.error("\"=\", \":\" or \"~\"");
            // *extends* must come before *implements*: in the other order *extends* is left over,
            // and expect in _ClassDef reports it where "." was expected.
            if (this.accept("*extends*"))
                classparts.superclasses = this._Nonempty_Superclass_Commalist();
            if (this.accept("*implements*"))
                classparts.interfaces = this.commalist(true);
            return classparts;
        }
        public virtual Nonempty_PartOrSyntax_List _Nonempty_PartOrSyntax_List()
        {
            // A string starts a piece of syntax; any other token goes to _Part, which demands "<".
            PartOrSyntax it = this.kind == STRING ? this._Syntax() : this._Part();
            return new Nonempty_PartOrSyntax_List(it, this.startsPartOrSyntax() ? this._Nonempty_PartOrSyntax_List() : null);
        }
        public virtual Part _Part()
        {
            this.expect("<");
            string partname = this.className().ToString();
            this.expect(">");
            // An ID that PartKeyword.named accepts is taken as a keyword, not as the start of the
            // class.
            Nonempty_PartKeyword_List keywords = this.kind == ID && PartKeyword.named(this.token) != null ? this._Nonempty_PartKeyword_List() : null;
            return new Part(partname, keywords, this._ClassSpec());
        }
        public virtual Nonempty_PartKeyword_List _Nonempty_PartKeyword_List()
        {
            // The check is repeated here because the method is public and can be called without
            // the look-ahead in _Part.
            PartKeyword it = this.kind == ID ? PartKeyword.named(this.token) : null;
            if (it == null)
                throw this.error("\"final\", \"static\" or \"private\"");
            this.advance();
            return new Nonempty_PartKeyword_List(it, this.kind == ID && PartKeyword.named(this.token) != null ? this._Nonempty_PartKeyword_List() : null);
        }
        public virtual Nonempty_Subclass_Barlist _Nonempty_Subclass_Barlist()
        {
            Subclass it = new Subclass(this._ClassSpec());
            return new Nonempty_Subclass_Barlist(it, this.accept("|") ? this._Nonempty_Subclass_Barlist() : null);
        }
        public virtual Nonempty_Superclass_Commalist _Nonempty_Superclass_Commalist() => this.commalist(false);
        private Nonempty_Superclass_Commalist commalist(bool interfaces)
        {
            ClassSpec spec = this._ClassSpec();
            // With the flag set, every element is an Interface stored where a Superclass is
            // expected, so *extends* and *implements* share one list type.
            Superclass it = interfaces ? new Interface(spec) : new Superclass(spec);
            return new Nonempty_Superclass_Commalist(it, this.accept(",") ? this.commalist(interfaces) : null);
        }
        public virtual Superclass _Superclass() => new Superclass(this._ClassSpec());
        public virtual Nonempty_Syntax_List _Nonempty_Syntax_List()
        {
            Syntax it = this._Syntax();
            return new Nonempty_Syntax_List(it, this.syntaxList());
        }
        /// <summary>
        /// A run with no string gives null, not an empty list.
        /// </summary>
        private Nonempty_Syntax_List syntaxList() => this.kind == STRING ? this._Nonempty_Syntax_List() : null;
        public virtual Syntax _Syntax()
        {
            if (this.kind != STRING)
                throw this.error("a string");
            return new Syntax(this.take());
        }
        public virtual ClassSpec _ClassSpec()
        {
            // Actual parameters nest: List(Pair(A, B)) recurses into Pair, and from there into A
            // and B.
            ClassSpec spec = new ClassSpec(this.className(), null);
            if (this.accept("("))
            {
                spec.actual_parameters = new ClassSpec_Commalist();
                do spec.actual_parameters.addElement(this._ClassSpec()); while (this.accept(","));
                this.expect(")");
            }
            return spec;
        }
        private ClassName className()
        {
            if (this.kind != ID)
                throw this.error("a name");
            return new ClassName(this.take());
        }
        private bool startsPartOrSyntax() => this.kind == STRING || (this.kind == PUNCT && this.token == "<");
        private bool accept(string t)
        {
            // Name and string tokens never match, so the string ".", whose token text is just a
            // period, is not taken for the closing period.
            if (this.kind == ID || this.kind == STRING || this.token != t)
                return false;
            this.advance();
            return true;
        }
        private void expect(string t)
        {
            if (!this.accept(t))
                throw this.error("\"" + t + "\"");
        }
        private string take()
        {
            string t = this.token;
            this.advance();
            return t;
        }
        private ParseException error(string expected)
        {
            // The position is where the current token starts, not where reading stopped.
            string found = this.kind == EOF ? "end of input" : "\"" + this.token + "\"";
            return new ParseException("Encountered " + found + " at line " + this.line + ", column " + this.column + ". Was expecting " + expected + ".", this.line, this.column);
        }
        /// <summary>
        /// Reads the next token into kind, token, line and column. A string token holds the text
        /// between its quotes, with any backslash escapes kept as written.
        /// </summary>
        private void advance()
        {
            // Skips white space and // comments; a comment runs up to the newline, which the next
            // pass skips as white space.
            while (this.pos < this.text.Length)
            {
                if (this.text[this.pos] == '/' && this.pos + 1 < this.text.Length && this.text[this.pos + 1] == '/')
                    while (this.pos < this.text.Length && this.text[this.pos] != '\n') this.step();
                else if (char.IsWhiteSpace(this.text[this.pos]))
                    this.step();
                else
                    break;
            }
            // line and column are taken after the skipping, so they mark the token's first
            // character.
            this.line = this.at_line;
            this.column = this.at_column;
            if (this.pos >= this.text.Length)
            {
                this.kind = EOF;
                this.token = "";
                return;
            }
            char c = this.text[this.pos];
            StringBuilder sb = new StringBuilder();
            if (char.IsLetter(c) || c == '_')
            {
                this.kind = ID;
                // Names start with a letter or underscore and continue with letters, digits and
                // underscores; char.IsLetter also accepts letters outside ASCII.
                while (this.pos < this.text.Length && (char.IsLetterOrDigit(this.text[this.pos]) || this.text[this.pos] == '_'))
                    sb.Append(this.step());
            }
            else if (c == '"')
            {
                this.kind = STRING;
                this.step();
                // A string may not span lines. A backslash copies itself and the next character,
                // so in "a\"b" the escaped quote does not end the string and the token is a\"b.
                while (this.pos < this.text.Length && this.text[this.pos] != '"' && this.text[this.pos] != '\n')
                {
                    if (this.text[this.pos] == '\\' && this.pos + 1 < this.text.Length)
                        sb.Append(this.step());
                    sb.Append(this.step());
                }
                // Reaching the end of input or a newline first is an error reported at the opening
                // quote.
                if (this.pos >= this.text.Length || this.step() != '"')
                    throw new ParseException("Unterminated string at line " + this.line + ", column " + this.column + ".", this.line, this.column);
            }
            else
            {
                this.kind = PUNCT;
                sb.Append(this.step());
                // A star followed by letters reads those letters and one closing star if there is
                // one. *parse* gives *parse*, *abc with no closing star gives *abc, and a lone *
                // stays one character.
                if (c == '*' && this.pos < this.text.Length && char.IsLetter(this.text[this.pos]))
                {
                    while (this.pos < this.text.Length && char.IsLetter(this.text[this.pos]))
                        sb.Append(this.step());
                    if (this.pos < this.text.Length && this.text[this.pos] == '*')
                        sb.Append(this.step());
                }
            }
            this.token = sb.ToString();
        }
        private char step()
        {
            char c = this.text[this.pos++];
            // Columns count UTF-16 characters, so a tab or a carriage return counts as one column.
            if (c == '\n') { this.at_line++; this.at_column = 1; }
            else this.at_column++;
            return c;
        }
        private const int EOF = 0, ID = 1, STRING = 2, PUNCT = 3;
        private readonly string text;
        /// <summary>
        /// at_line and at_column follow pos; line and column hold the start of the current token.
        /// </summary>
        private int pos, at_line = 1, at_column = 1, line, column, kind;
        private string token;
    }
}
