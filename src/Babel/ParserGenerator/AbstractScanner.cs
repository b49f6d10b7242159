namespace Babel.ParserGenerator
{
    /// <summary>
    /// The span of one token: the line and column where it starts and where it ends.
    /// </summary>
    public class LexLocation
    {
        public int StartLine { get; private set; }
        public int StartColumn { get; private set; }
        public int EndLine { get; private set; }
        public int EndColumn { get; private set; }

        public LexLocation(int startLine, int startColumn, int endLine, int endColumn)
        {
            StartLine = startLine;
            StartColumn = startColumn;
            EndLine = endLine;
            EndColumn = endColumn;
        }
    }

    /// <summary>
    /// The scanner a parser reads from. yylval is a field, so a struct value's members can be
    /// assigned in place.
    /// </summary>
    public abstract class AbstractScanner<TValue, TSpan>
    {
        public TValue yylval;
        public TSpan yylloc;

        /// <summary>
        /// Returns the next token for the parser.
        /// </summary>
        public abstract int yylex();

        /// <summary>
        /// Reports an error at the current token. The base reports nowhere.
        /// </summary>
        public virtual void yyerror(string format, params object[] args)
        {
        }
    }
}
