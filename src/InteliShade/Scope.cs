using System;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Package;
using Microsoft.VisualStudio.TextManager.Interop;

namespace InteliShade
{
    /// <summary>
    /// Answers completion and quick info for one source from the keyword catalogue. The source
    /// may be null, and then there is nothing to complete and no tooltip.
    /// </summary>
    public class Scope : AuthoringScope
    {
        private readonly Source source;
        private readonly Resolver resolver;

        public Scope(Source source)
        {
            this.source = source;
            resolver = new Resolver(source);
        }

        /// <summary>
        /// The description of the word at (line, col), with the word's extent as the span.
        /// </summary>
        public override string GetDataTipText(int line, int col, out TextSpan span)
        {
            span = new TextSpan();
            if (source == null)
                return null;

            string text = source.GetLine(line);
            int start = Math.Min(col, text.Length);
            int end = start;
            while (start > 0 && IsWordChar(text[start - 1])) start--;
            while (end < text.Length && IsWordChar(text[end])) end++;

            span.iStartLine = span.iEndLine = line;
            span.iStartIndex = start;
            span.iEndIndex = end;
            return resolver.GetDescription(text.Substring(start, end - start));
        }

        private static bool IsWordChar(char ch)
        {
            return Char.IsLetterOrDigit(ch) || ch == '_';
        }

        public override Microsoft.VisualStudio.Package.Declarations GetDeclarations(IVsTextView view, int line, int col, TokenInfo info, ParseReason reason)
        {
            return new Babel.Declarations(resolver.FindCompletions(null, line, col));
        }

        /// <summary>
        /// The resolver offers no method signatures.
        /// </summary>
        public override Methods GetMethods(int line, int col, string name)
        {
            return null;
        }

        /// <summary>
        /// There is no go-to for .fx files.
        /// </summary>
        public override string Goto(VSConstants.VSStd97CmdID cmd, IVsTextView textView, int line, int col, out TextSpan span)
        {
            span = new TextSpan();
            return null;
        }
    }
}
