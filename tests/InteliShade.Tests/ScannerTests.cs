/*
 * Runs the generated Scanner over a byte stream and checks each token yylex returns, with its text
 * and location. It also checks that yyerror passes the current token's span to the installed
 * IErrorHandler.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Babel.Lexer;
using Babel.Parser;
using Xunit;

namespace InteliShade.Tests
{
    /// <summary>
    /// The lexer as a parser's token source.
    /// </summary>
    public class ScannerTests
    {
        [Fact]
        public void YylexGivesEveryParseTokenWithItsTextAndLocation()
        {
            Scanner scanner = new Scanner(new MemoryStream(Encoding.ASCII.GetBytes("float4 pos : POSITION;")));
            // Each row is token, text, start column and end column. Lines count from 1 and columns
            // from 0 with an exclusive end, so "pos" spans columns 7 to 10.
            object[][] expected =
            {
                new object[] { (int)Tokens.TYPE_1x1, "float4", 0, 6 },
                new object[] { (int)Tokens.ID, "pos", 7, 10 },
                new object[] { (int)':', ":", 11, 12 },
                new object[] { (int)Tokens.SEMANTIC, "POSITION", 13, 21 },
                new object[] { (int)';', ";", 21, 22 }
            };

            foreach (object[] token in expected)
            {
                // Single-character tokens such as ':' and ';' come back as their character code,
                // not as a Tokens member, and the loop shows whitespace is not returned.
                Assert.Equal(token[0], scanner.yylex());
                Assert.Equal(token[1], scanner.yytext);
                Assert.Equal(1, scanner.yylloc.StartLine);
                Assert.Equal(token[2], scanner.yylloc.StartColumn);
                Assert.Equal(token[3], scanner.yylloc.EndColumn);
            }
            // After the last token the next call gives EOF.
            Assert.Equal((int)Tokens.EOF, scanner.yylex());
        }

        [Fact]
        public void YyerrorReachesTheHandlerWithTheCurrentTokensSpan()
        {
            Scanner scanner = new Scanner(new MemoryStream(Encoding.ASCII.GetBytes("float4 pos")));
            RecordingHandler handler = new RecordingHandler();
            scanner.Handler = handler;
            // Two calls move past "float4" to "pos", so the error takes the span of pos, 1:7-1:10.
            scanner.yylex();
            scanner.yylex();
            scanner.yyerror("unexpected token");
            Assert.Equal(new[] { "unexpected token 1:7-1:10" }, handler.Errors);
        }

        private class RecordingHandler : IErrorHandler
        {
            public readonly List<string> Errors = new List<string>();

            public void AddError(string message, int startLine, int startCol, int endLine, int endCol)
            {
                // Formats "message startLine:startCol-endLine:endCol", so one string comparison
                // checks all five values.
                Errors.Add(string.Format("{0} {1}:{2}-{3}:{4}", message, startLine, startCol, endLine, endCol));
            }
        }
    }
}
