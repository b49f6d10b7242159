/*
 * Connects the shader language to the editor through the managed package framework's language
 * service. Colorable items are served from Configuration's list by one-based color number. A
 * single LineScanner does the coloring, and sources are created as iSource. ParseSource returns a
 * Scope for quick info and completion requests. For other requests on an iSource it can also
 * compute collapsible regions from braces and angle brackets in one pass over the text, pairing
 * openers with closers by nesting level.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Babel;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Package;
using Microsoft.VisualStudio.TextManager.Interop;

namespace InteliShade
{
    [Guid("A32B9340-09F7-4535-8F15-C79FC1845DDF")]
    internal class LanguageService : Microsoft.VisualStudio.Package.LanguageService
    {
        #region Constants

        /// <summary>
        /// Regions are recorded only for the outermost three nesting levels; deeper openers still
        /// raise the level so that closers pair correctly.
        /// </summary>
        private const int MaxNestLevels = 3;

        #endregion

        #region Fields

        private LanguagePreferences _preferences;
        IScanner scanner;

        #endregion

        #region Overrides of LanguageService
        
        /// <summary>
        /// Color numbers are one-based because CreateColor returns the list count after adding, so
        /// number 1 reads item 0; numbers above the count throw.
        /// </summary>
        public override int GetColorableItem(int index, out IVsColorableItem item)
        {
            if (index <= Configuration.ColorableItems.Count)
            {
                item = Configuration.ColorableItems[index - 1];
                return VSConstants.S_OK;
            }
            throw new ArgumentNullException("index");
        }
        
        public override int GetItemCount(out int count)
        {
            count = Configuration.ColorableItems.Count;
            return VSConstants.S_OK;
        }
        
        /// <summary>
        /// Created and initialised once, on first request; the tab size is copied to Globals only
        /// at that point.
        /// </summary>
        public override LanguagePreferences GetLanguagePreferences()
        {
            if (_preferences == null)
            {
                _preferences = new LanguagePreferences(Site, typeof(LanguageService).GUID, Name);
                _preferences.Init();

                Globals.TabSize = _preferences.TabSize;
            }
            return _preferences;
        }

        public override AuthoringScope ParseSource(ParseRequest req)
        {
			// Null when the file's source isn't an iSource; the early cases below still return a
			// Scope in that case.
			iSource source = GetSource(req.FileName) as iSource;
			
			switch (req.Reason)
			{
				case ParseReason.QuickInfo:
					return new Scope(source);
				// Member selection is handled as word completion: the request's reason is
				// rewritten before the scope is built.
				case ParseReason.MemberSelect:
					req.Reason = ParseReason.CompleteWord;
					return new Scope(source);
				case ParseReason.CompleteWord:
					return new Scope(source);
					default:
					break;
			}
			if (source != null )
			{
				// Region scan: one pass that skips comments and string or character literals and
				// pairs each '{' or '<' with the next '}' or '>' at the same level.
				if (req.Sink.HiddenRegions)
				{
					int index = 0;
					int level = 0;
					// Inside parentheses '<' and '>' compare or shift, as in a loop header, and
					// neither open nor close a region.
					int parens = 0;
					ArrayList openRegions = new ArrayList();
					while (index < req.Text.Length)
					{
						char ch = req.Text[index++];
						switch(ch)
						{
							case '/':
								if (index < req.Text.Length && (req.Text[index] == '/' || req.Text[index] == '*'))
								{
									if (req.Text[index] == '/')
									{
										while(index < req.Text.Length && req.Text[index] != '\n') index++;
									}
									else
									{
										index = req.Text.IndexOf("*/",index + 1);
										if (index == -1) index = req.Text.Length;
										else index += "*/".Length;
									}
								}
								break;
							case '"' :
							case '\'' :
								// A backslash skips the following character, so an escaped quote
								// doesn't end the literal; an unclosed literal runs to the end of
								// the text.
								while (index < req.Text.Length)
								{
									char ch1 = req.Text[index++];
									if (ch1 == '\\')
										index++;
									else if (ch1 == ch)
										break;
								}
								break;
							case '(' :
								parens++;
								break;
							case ')' :
								parens--;
								break;
							case '{' :
							case '<' :
							{
								if (ch == '<' && parens > 0)
									break;
								if (level < MaxNestLevels)
								{
									TextSpan ts = new TextSpan();
									// Start the region just after the last non-whitespace
									// character before the opener: with f() then a newline then {,
									// the '{' is at 4, idx starts at 3 on the newline, steps back
									// to ')' at 2, and the increment gives 3.
									int idx = index - 2;
									while (idx >= 0 && Char.IsWhiteSpace(req.Text[idx])) idx--;
									idx++;
									source.GetLineIndexOfPosition(idx,out ts.iStartLine,out ts.iStartIndex);
									openRegions.Add(new TextSpanPriority(ts,level));
								}
								level++;
								break;
							}
							case '}' :
							case '>' :
							{
								if (ch == '>' && parens > 0)
									break;
								// An unmatched closer drives level below zero, where no open
								// region has that priority and nothing is closed.
								level--;
								// Walking backwards lets Remove drop the matched entry without
								// shifting the entries still to be visited.
								for (int i = openRegions.Count - 1;  i >= 0; i--)
								{
									TextSpanPriority tsp = (TextSpanPriority)openRegions[i];
									if (tsp.priority == level)
									{
										// The end lands just after the closer. Writing through tsp
										// updates the stored object because TextSpanPriority is a
										// class. Spans that start and end on the same line are
										// dropped.
										source.GetLineIndexOfPosition(index,out tsp.span.iEndLine,out tsp.span.iEndIndex);
										if (tsp.span.iStartLine != tsp.span.iEndLine)
										{
											req.Sink.AddHiddenRegion(tsp.span);
											req.Sink.ProcessHiddenRegions = true;
										}
										openRegions.Remove(tsp);
									}
								}
								break;
							}
						}
					}
				}

				return new Scope(source);
			}
            return null;
        }

        #endregion
                                        
        #region Properties

        public override string Name
        {
            get { return Configuration.Name; }
        }

        #endregion
        
        #region Methods
        
        public override string GetFormatFilterList()
        {
            return "HLSL Effect (*.fx)\n*.fx";
        }

        public override Source CreateSource(IVsTextLines buffer)
        {
            return new iSource(this, buffer, GetColorizer(buffer));
        }

        public override IScanner GetScanner(IVsTextLines buffer)
        {
            // One scanner is created on first request and shared by every buffer this service
            // colors.
            if (scanner == null) scanner = new LineScanner();
            return scanner;
        }

        public override void OnIdle(bool periodic)
        {
            iSource iSrc = GetSource(LastActiveTextView) as iSource;
            if (iSrc != null)
            {
                // Int32.MaxValue >> 12 is 524287; at or beyond that value the source's
                // LastParseTime is reset to 0 before the base idle handling runs.
                if (iSrc.LastParseTime >= Int32.MaxValue >> 12)
                {
                    iSrc.LastParseTime = 0;
                }
            }
            base.OnIdle(periodic);
        }

        #endregion
    }

    /// <summary>
    /// Pairs an open region's span with its nesting level, which serves as the key when a closer
    /// looks for its match.
    /// </summary>
    class TextSpanPriority
    {
        public TextSpan span;
        public int priority;

        public TextSpanPriority(TextSpan s,int pri)
        {
            span = s;
            priority = pri;
        }
    }
}
