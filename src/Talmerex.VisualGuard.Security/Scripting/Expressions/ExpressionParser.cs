/*
 * Turns an expression string into a tree of nodes in two passes. The constructor tokenizes the
 * whole text into a list that always ends with an End token. ParseAll then walks that list with
 * one cursor, using one method per precedence level. Each level parses its tighter neighbour first
 * and loops while its own operators follow, so binary operators group to the left, while
 * assignment and the conditional recurse to the right. Lexical and syntax errors are both thrown
 * as FormatException with a 1-based position and the full text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions
{
    /// <summary>Recursive-descent parser of the expression language (see <see cref="Expression"/>).</summary>
    internal sealed class Parser
    {
        /// <summary>
        /// Variable is a name written with a leading '#'; Identifier covers bare names, including
        /// the word operators and the true, false and null literals.
        /// </summary>
        private enum Kind { End, Number, String, Identifier, Variable, Symbol }

        /// <summary>
        /// The line is fixed at 1 and the column is Position plus one, because Position is a
        /// 0-based index into the single-line text.
        /// </summary>
        private sealed class Token : IToken
        {
            internal Kind Kind;
            internal string Text;
            /// <summary>
            /// Set only for Number and String tokens: the parsed int, long or double, or the
            /// unescaped string content.
            /// </summary>
            internal object Value;
            /// <summary>
            /// 0-based index where the token starts: the '#' for a variable, the opening quote for
            /// a string.
            /// </summary>
            internal int Position;

            public int getLine() { return 1; }
            public int getColumn() { return Position + 1; }
            public string getText() { return Text; }
        }

        /// <summary>
        /// Candidates are tried in this order and the first hit is taken, so two-character symbols
        /// come before their one-character prefixes; "&lt;=" is read as one token, not "&lt;" then
        /// "=".
        /// </summary>
        private static readonly string[] Symbols = { "==", "!=", "<>", "<=", ">=", "&&", "||", "<", ">", "=", "!", "+", "-", "*", "/", "%", "(", ")", "[", "]", ".", ",", "?", ":" };

        /// <summary>
        /// Kept whole for tokenizing and for quoting in every error message.
        /// </summary>
        private readonly string _text;
        private readonly List<Token> _tokens = new List<Token>();
        /// <summary>
        /// Cursor into _tokens; it never moves past the End token because no parse step consumes
        /// End.
        /// </summary>
        private int _index;

        /// <summary>
        /// Tokenizing here means a bad character or unterminated string throws from the
        /// constructor, before any parsing.
        /// </summary>
        internal Parser(string text)
        {
            _text = text;
            Tokenize();
        }

        /// <summary>
        /// Parses one full expression and rejects leftover tokens, so "1 2" fails at the "2"
        /// instead of returning 1. A second call starts at the End token and fails.
        /// </summary>
        internal BaseNode ParseAll()
        {
            BaseNode node = ParseAssignment();
            if (Current.Kind != Kind.End)
                throw Error("Unexpected '" + Current.Text + "'");
            return node;
        }

        /// <summary>
        /// Always has a token to return, since the list ends with End and the cursor never passes
        /// it.
        /// </summary>
        private Token Current
        {
            get { return _tokens[_index]; }
        }

        private bool IsSymbol(string symbol)
        {
            return Current.Kind == Kind.Symbol && Current.Text == symbol;
        }

        /// <summary>
        /// Word operators match case-insensitively, so "AND", "Or" and "not" all act as operators.
        /// </summary>
        private bool IsWord(string word)
        {
            return Current.Kind == Kind.Identifier && string.Equals(Current.Text, word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Consumes the symbol only if present; otherwise the error points at the token actually
        /// found.
        /// </summary>
        private void Expect(string symbol)
        {
            if (!IsSymbol(symbol))
                throw Error("'" + symbol + "' expected");
            _index++;
        }

        /// <summary>
        /// Returns the exception instead of throwing it, so callers write throw Error(...). A fault
        /// at index 4 is reported as position 5.
        /// </summary>
        private FormatException Error(string message)
        {
            return new FormatException(string.Format(CultureInfo.InvariantCulture, "{0} at position {1} of the expression \"{2}\".", message, Current.Position + 1, _text));
        }

        /// <summary>
        /// Lowest precedence and right-recursive, so "a = b = 1" becomes Assign(a, Assign(b, 1)).
        /// Any conditional expression is accepted on the left; whether it can be assigned to is not
        /// checked here.
        /// </summary>
        private BaseNode ParseAssignment()
        {
            BaseNode left = ParseConditional();
            if (IsSymbol("="))
            {
                _index++;
                return new AssignNode(left, ParseAssignment());
            }
            return left;
        }

        /// <summary>
        /// The condition is parsed at the or level, but both branches at the assignment level, so
        /// "a ? b : c ? d : e" nests the second conditional in the false branch.
        /// </summary>
        private BaseNode ParseConditional()
        {
            BaseNode condition = ParseOr();
            if (IsSymbol("?"))
            {
                _index++;
                BaseNode whenTrue = ParseAssignment();
                Expect(":");
                BaseNode whenFalse = ParseAssignment();
                return new ConditionalNode(condition, whenTrue, whenFalse);
            }
            return condition;
        }

        /// <summary>
        /// "||" and the word "or" build the same "or" node; the loop groups chains to the left: "a
        /// or b or c" is Or(Or(a, b), c).
        /// </summary>
        private BaseNode ParseOr()
        {
            BaseNode left = ParseAnd();
            while (IsSymbol("||") || IsWord("or"))
            {
                _index++;
                left = new BinaryNode("or", left, ParseAnd());
            }
            return left;
        }

        /// <summary>
        /// Binds tighter than or, so "a or b and c" parses as a or (b and c).
        /// </summary>
        private BaseNode ParseAnd()
        {
            BaseNode left = ParseComparison();
            while (IsSymbol("&&") || IsWord("and"))
            {
                _index++;
                left = new BinaryNode("and", left, ParseComparison());
            }
            return left;
        }

        /// <summary>
        /// All comparisons share one level and chain to the left, so "1 &lt; 2 &lt; 3" compares the
        /// boolean result of 1 &lt; 2 with 3.
        /// </summary>
        private BaseNode ParseComparison()
        {
            BaseNode left = ParseAdditive();
            while (Current.Kind == Kind.Symbol && (IsSymbol("==") || IsSymbol("!=") || IsSymbol("<>") || IsSymbol("<") || IsSymbol("<=") || IsSymbol(">") || IsSymbol(">=")))
            {
                // "<>" is stored as "!=", so both spellings give the same node.
                string op = Current.Text == "<>" ? "!=" : Current.Text;
                _index++;
                left = new BinaryNode(op, left, ParseAdditive());
            }
            return left;
        }

        /// <summary>
        /// "1 - 2 - 3" groups as (1 - 2) - 3, giving -4.
        /// </summary>
        private BaseNode ParseAdditive()
        {
            BaseNode left = ParseMultiplicative();
            while (IsSymbol("+") || IsSymbol("-"))
            {
                string op = Current.Text;
                _index++;
                left = new BinaryNode(op, left, ParseMultiplicative());
            }
            return left;
        }

        /// <summary>
        /// "%" shares the level of "*" and "/", so "2 + 3 * 4 % 5" parses as 2 + ((3 * 4) % 5).
        /// </summary>
        private BaseNode ParseMultiplicative()
        {
            BaseNode left = ParseUnary();
            while (IsSymbol("*") || IsSymbol("/") || IsSymbol("%"))
            {
                string op = Current.Text;
                _index++;
                left = new BinaryNode(op, left, ParseUnary());
            }
            return left;
        }

        /// <summary>
        /// Prefix operators recurse, so they stack: "--1" is two negations, since "--" is not a
        /// symbol. "not" becomes the same "!" node, and a leading "+" adds no node. Unary binds
        /// tighter than "*", so "-2 * 3" is (-2) * 3. Postfix access binds tighter still, so "-a.b"
        /// negates a.b.
        /// </summary>
        private BaseNode ParseUnary()
        {
            if (IsSymbol("!") || IsWord("not"))
            {
                _index++;
                return new UnaryNode("!", ParseUnary());
            }
            if (IsSymbol("-"))
            {
                _index++;
                return new UnaryNode("-", ParseUnary());
            }
            if (IsSymbol("+"))
            {
                _index++;
                return ParseUnary();
            }
            return ParsePostfix(ParsePrimary());
        }

        private BaseNode ParsePrimary()
        {
            Token token = Current;
            switch (token.Kind)
            {
                case Kind.Number:
                case Kind.String:
                    _index++;
                    return new LiteralNode(token.Value);
                case Kind.Variable:
                    _index++;
                    return new VariableNode(token.Text);
                case Kind.Identifier:
                    _index++;
                    // Keywords are recognized only here and case-insensitively, so "TRUE" and
                    // "Null" are literals. The cursor has already moved past the name when the "("
                    // check runs.
                    if (string.Equals(token.Text, "true", StringComparison.OrdinalIgnoreCase))
                        return new LiteralNode(true);
                    if (string.Equals(token.Text, "false", StringComparison.OrdinalIgnoreCase))
                        return new LiteralNode(false);
                    if (string.Equals(token.Text, "null", StringComparison.OrdinalIgnoreCase))
                        return new LiteralNode(null);
                    // A name directly followed by "(" is a call with no target object; otherwise
                    // it is a member read with no target.
                    if (IsSymbol("("))
                        return new MethodNode(null, token.Text, ParseArguments());
                    return new MemberNode(null, token.Text);
                case Kind.Symbol:
                    // Parentheses only group: the inner node is returned as is and no node records
                    // them.
                    if (token.Text == "(")
                    {
                        _index++;
                        BaseNode inner = ParseAssignment();
                        Expect(")");
                        return inner;
                    }
                    break;
            }
            // Reached for End and for any symbol other than "(", such as the ")" in "f(1,)" or a
            // stray "*".
            throw Error(token.Kind == Kind.End ? "Unexpected end" : "Unexpected '" + token.Text + "'");
        }

        /// <summary>
        /// Loops so that accessors chain left to right: in "a.b(1)[0].c" each step wraps the node
        /// built so far.
        /// </summary>
        private BaseNode ParsePostfix(BaseNode node)
        {
            while (true)
            {
                if (IsSymbol("."))
                {
                    _index++;
                    // Only an identifier may follow ".", so "a.#x" and "a.1" are rejected here.
                    if (Current.Kind != Kind.Identifier)
                        throw Error("Member name expected");
                    string name = Current.Text;
                    _index++;
                    node = IsSymbol("(") ? (BaseNode)new MethodNode(node, name, ParseArguments()) : new MemberNode(node, name);
                }
                else if (IsSymbol("["))
                {
                    _index++;
                    // The index is a full expression, so it may hold an assignment or a
                    // conditional.
                    BaseNode index = ParseAssignment();
                    Expect("]");
                    node = new IndexerNode(node, index);
                }
                else
                {
                    return node;
                }
            }
        }

        /// <summary>
        /// Requires "(" first and allows an empty list. Arguments are comma-separated, and a
        /// trailing comma fails because the next argument would start at ")".
        /// </summary>
        private List<BaseNode> ParseArguments()
        {
            Expect("(");
            List<BaseNode> arguments = new List<BaseNode>();
            if (!IsSymbol(")"))
            {
                arguments.Add(ParseAssignment());
                while (IsSymbol(","))
                {
                    _index++;
                    arguments.Add(ParseAssignment());
                }
            }
            Expect(")");
            return arguments;
        }

        /// <summary>
        /// Scans the text once, left to right, and always ends with an End token positioned at the
        /// text length; end-of-input errors point there.
        /// </summary>
        private void Tokenize()
        {
            int i = 0;
            while (true)
            {
                while (i < _text.Length && char.IsWhiteSpace(_text[i]))
                    i++;
                if (i >= _text.Length)
                {
                    _tokens.Add(new Token { Kind = Kind.End, Text = string.Empty, Position = i });
                    return;
                }
                char c = _text[i];
                int start = i;
                if (char.IsDigit(c))
                {
                    // A dot joins a number only when a digit follows it, so "1.5" is one token,
                    // but "1.ToString()" reads "1" and then the "." symbol.
                    while (i < _text.Length && (char.IsDigit(_text[i]) || (_text[i] == '.' && i + 1 < _text.Length && char.IsDigit(_text[i + 1]))))
                        i++;
                    string number = _text.Substring(start, i - start);
                    object value;
                    // "42" becomes int 42, "3000000000" exceeds int and stays long, and "2.5"
                    // becomes double. The invariant culture keeps "." as the decimal separator.
                    if (number.IndexOf('.') >= 0)
                        value = double.Parse(number, CultureInfo.InvariantCulture);
                    else
                    {
                        long l = long.Parse(number, CultureInfo.InvariantCulture);
                        value = l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                    }
                    _tokens.Add(new Token { Kind = Kind.Number, Text = number, Value = value, Position = start });
                }
                else if (c == '\'' || c == '"')
                {
                    // Either quote opens a string, and only the same character closes it. Inside,
                    // a doubled quote stands for one, so 'it''s' yields it's, while "it's" needs
                    // no escaping.
                    StringBuilder builder = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= _text.Length)
                            throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Unterminated string at position {0} of the expression \"{1}\".", start + 1, _text));
                        if (_text[i] == c)
                        {
                            if (i + 1 < _text.Length && _text[i + 1] == c)
                            {
                                builder.Append(c);
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        builder.Append(_text[i]);
                        i++;
                    }
                    // Text keeps the raw source including the quotes; Value holds the unescaped
                    // content.
                    _tokens.Add(new Token { Kind = Kind.String, Text = _text.Substring(start, i - start), Value = builder.ToString(), Position = start });
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    // The '#' is skipped so the name alone becomes the text. A letter or '_' is
                    // always consumed by the loop below, so the empty-name error can arise only
                    // after '#'.
                    if (c == '#')
                        i++;
                    int nameStart = i;
                    while (i < _text.Length && (char.IsLetterOrDigit(_text[i]) || _text[i] == '_'))
                        i++;
                    if (i == nameStart)
                        throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Variable name expected at position {0} of the expression \"{1}\".", start + 1, _text));
                    // Position stays at the '#' or first character, while Text omits the '#'.
                    _tokens.Add(new Token { Kind = c == '#' ? Kind.Variable : Kind.Identifier, Text = _text.Substring(nameStart, i - nameStart), Position = start });
                }
                else
                {
                    string symbol = null;
                    foreach (string candidate in Symbols)
                    {
                        if (string.CompareOrdinal(_text, i, candidate, 0, candidate.Length) == 0)
                        {
                            symbol = candidate;
                            break;
                        }
                    }
                    // Reached for characters no symbol starts with, such as '$', or a single '&'
                    // or '|', since only the doubled forms are listed.
                    if (symbol == null)
                        throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Unexpected character '{0}' at position {1} of the expression \"{2}\".", c, i + 1, _text));
                    i += symbol.Length;
                    _tokens.Add(new Token { Kind = Kind.Symbol, Text = symbol, Position = start });
                }
            }
        }
    }
}
