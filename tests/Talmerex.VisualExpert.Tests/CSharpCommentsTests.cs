/*
 * Runs the CSharpComments lexer and parser over short C# sources and checks the comments they
 * collect, with their line numbers and character offsets. The lexer and the parser share one
 * NoDatabaseProvider, whose Log gathers whatever they report. They also share one SourceInfo,
 * which is set on both before start() is called.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Xunit;

namespace Talmerex.VisualExpert.Tests
{
    // Comments of decompiled C# are found by the CSharpComments grammar, as VECSharpItemsGenerator.ParseCSharpComments runs it.
    public class CSharpCommentsTests
    {
        [Fact]
        public void DocAndBlockCommentsBecomeCommentItems()
        {
            string source = "class A\r\n{\r\n    /// <summary>doc</summary>\r\n    int x; /* block\r\n comment */ int y; // line\r\n}\r\n";
            var engine = new NoDatabaseProvider();
            var lexer = new CSharpCommentsLexer(new ANTLRStringStream(source), engine);
            var parser = new CSharpCommentsParser(new CommonTokenStream(lexer), engine);
            var sourceInfo = new SourceInfo(1, "A", string.Empty, source);
            lexer.SetSourceInfo(sourceInfo);
            parser.SetSourceInfo(sourceInfo);

            // start() parses the whole text and fills parser.Comments in source order.
            parser.start();

            // SLSTARTER is '//' or '///': the trailing line comment counts too.
            Assert.Equal(3, parser.Comments.Count);
            Assert.Equal(3, parser.Comments[0].LineNumber);
            Assert.Equal(source.IndexOf("///"), parser.Comments[0].StartIndex);
            Assert.Equal(source.IndexOf("/*"), parser.Comments[1].StartIndex);
            Assert.Equal(source.IndexOf("*/") + 1, parser.Comments[1].EndIndex);
            // The line comment after "int y;" is the third entry, even though code comes before it
            // on the same line.
            Assert.Equal(source.IndexOf("// line"), parser.Comments[2].StartIndex);
        }

        // A character literal with an eight-digit \U escape is one token, so the comment after it is still found.
        [Fact]
        public void ALongUnicodeEscapeInACharacterLiteralKeepsTheCommentAfterIt()
        {
            // In the C# text the literal is '\U00000041': a backslash, U and eight hex digits
            // inside single quotes.
            string source = "class A\r\n{\r\n    char c = '\\U00000041'; // after\r\n}\r\n";
            var engine = new NoDatabaseProvider();
            var lexer = new CSharpCommentsLexer(new ANTLRStringStream(source), engine);
            var parser = new CSharpCommentsParser(new CommonTokenStream(lexer), engine);
            var sourceInfo = new SourceInfo(1, "A", string.Empty, source);
            lexer.SetSourceInfo(sourceInfo);
            parser.SetSourceInfo(sourceInfo);

            parser.start();

            // An empty log shows that the lexer read the whole literal without reporting an error.
            Assert.Empty(engine.Log);
            Assert.Single(parser.Comments);
            Assert.Equal(source.IndexOf("// after"), parser.Comments[0].StartIndex);
        }
    }
}
