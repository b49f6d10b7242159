using Babel.ParserGenerator;

namespace Babel.Parser
{
    /// <summary>
    /// The semantic value of a token: its text.
    /// </summary>
    public struct LexValue
    {
        public string str;
    }

    /// <summary>
    /// Receives the errors a scanner reports, with their span.
    /// </summary>
    public interface IErrorHandler
    {
        void AddError(string message, int startLine, int startCol, int endLine, int endCol);
    }

    /// <summary>
    /// A scanner that colours one line at a time. state carries the lexer state from the end of
    /// one line to the start of the next.
    /// </summary>
    public interface IColorScan
    {
        void SetSource(string source, int offset);
        int GetNext(ref int state, out int start, out int end);
    }

    /// <summary>
    /// The base of the generated scanner: a token source for a parser and for the colorizer.
    /// </summary>
    public abstract class ScanBase : AbstractScanner<LexValue, LexLocation>, IColorScan
    {
        /// <summary>
        /// The current start condition, as BEGIN sets it.
        /// </summary>
        protected int currentScOrd;

        public abstract void SetSource(string source, int offset);

        public abstract int GetNext(ref int state, out int start, out int end);

        /// <summary>
        /// The colouring state is the start condition, so a comment left open at the end of one
        /// line is still open at the start of the next.
        /// </summary>
        protected void SetEolState(int eolState)
        {
            currentScOrd = eolState;
        }

        protected int GetEolState()
        {
            return currentScOrd;
        }
    }
}
