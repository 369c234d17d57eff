/*
 * Runs the test-token grammar over a file's text as a plain parse. The contents pass through an
 * ANTLR string stream, the lexer, a CommonTokenStream and the parser, starting at startRule. Any
 * exception is written to the console and not rethrown, and the parse result is discarded.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers;
using Talmerex.VisualExpert.ParserV2.Grammars;
using System;


namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests.Test_Parser
{
    class testParserTester
    {
        public static void Run(string testFile)
        {
            string contents = new FileReader().ReadAll(testFile);
            ParseContents(contents, testFile);
        }

        private static void ParseContents(string contents, string testFile)
        {

            try
            {
                var inputStream = new ANTLRStringStream(contents);
                var lexer = new testTokensLexer(inputStream);
                var toketsStrem = new CommonTokenStream(lexer);
                var parser = new testTokensParser(toketsStrem);
                // startRule is the single entry point called; its return value is not kept.
                parser.startRule();



            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes to the console, and Run
                // returns normally.
                Console.WriteLine(ex.ToString());
            }

        }
    }
}
