/*
 * ColorizeAll colours each sample line in turn, feeding each line's returned state into the next,
 * and keeps each line's attribute array. ColourOf reads the colour index of a substring from those
 * arrays, and the first test compares it with the expected TokenColor. The second test checks that
 * colour indices, counted from 1, map onto Configuration.ColorableItems in order.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Babel;
using Microsoft.VisualStudio.TextManager.Interop;
using Xunit;

namespace InteliShade.Tests
{
    /// <summary>
    /// Colouring as Visual Studio runs it: the language service's colorizer, line by line, with
    /// the state each line returns handed to the next.
    /// </summary>
    public class ColorizerTests
    {
        /// <summary>
        /// The last two lines open a block comment and close it on the next line, so the colours of
        /// the last line depend on the state the line before returns.
        /// </summary>
        private static readonly string[] Lines =
        {
            "#define LIGHTS 2",
            "float4 pos : POSITION;",
            "if (on) c = tex2D(s, uv) * WORLD;",
            "x = 1; /* a comment",
            "still open */ float y;"
        };

        [Fact]
        public void ColorizeLineGivesEachKeywordClassItsColourAndCarriesCommentsAcrossLines()
        {
            uint[][] colours = ColorizeAll(Lines);

            Assert.Equal(Configuration.DefineTokenColor, ColourOf(colours, 0, "#define"));
            Assert.Equal(Configuration.DataTypeTokenColor, ColourOf(colours, 1, "float4"));
            Assert.Equal(Configuration.SemanticTokenColor, ColourOf(colours, 1, "POSITION"));
            Assert.Equal(Configuration.IfTokenColor, ColourOf(colours, 2, "if"));
            Assert.Equal(Configuration.DelimiterTokenColor, ColourOf(colours, 2, "("));
            Assert.Equal(Configuration.IntrinsicTokenColor, ColourOf(colours, 2, "tex2D"));
            Assert.Equal(Configuration.RegisterTokenColor, ColourOf(colours, 2, "WORLD"));
            Assert.Equal(Configuration.CommentTokenColor, ColourOf(colours, 3, "/* a comment"));
            Assert.Equal(Configuration.CommentTokenColor, ColourOf(colours, 4, "still open */"));
            // After the comment closes, scanning goes on as usual, and float is a data type again.
            Assert.Equal(Configuration.DataTypeTokenColor, ColourOf(colours, 4, "float"));
        }

        [Fact]
        public void ColorableItemsAreTheColoursCreatedInOrderWithDistinctNames()
        {
            LanguageService service = new LanguageService();
            int count;
            service.GetItemCount(out count);
            Assert.Equal(Configuration.ColorableItems.Count, count);

            string[] names = new string[count];
            // Colour indices run from 1 to count, so index n is item n - 1; index 0 is plain text
            // with no item.
            for (int n = 1; n <= count; n++)
            {
                IVsColorableItem item;
                service.GetColorableItem(n, out item);
                Assert.Same(Configuration.ColorableItems[n - 1], item);
                item.GetDisplayName(out names[n - 1]);
            }
            // A TokenColor value is a colour index, so subtracting 1 gives the position of its
            // item's name.
            Assert.Equal("DataTypes", names[(int)Configuration.DataTypeTokenColor - 1]);
            // The distinct count equals count only if no two items share a display name.
            Assert.Equal(count, names.Distinct().Count());
        }

        private static uint[][] ColorizeAll(string[] lines)
        {
            IVsColorizer colorizer;
            ((IVsLanguageInfo)new LanguageService()).GetColorizer(null, out colorizer);
            uint[][] colours = new uint[lines.Length][];
            int state = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                // One slot per character plus one past the end.
                colours[i] = new uint[lines[i].Length + 1];
                // The colorizer reads the line through a pointer, so the text is copied to
                // unmanaged UTF-16 memory, which finally frees even if colouring throws.
                IntPtr text = Marshal.StringToHGlobalUni(lines[i]);
                try
                {
                    state = colorizer.ColorizeLine(i, lines[i].Length, text, state, colours[i]);
                }
                finally
                {
                    Marshal.FreeHGlobal(text);
                }
            }
            return colours;
        }

        /// <summary>
        /// The colour every character of the first occurrence of text got, or -1 when they differ.
        /// </summary>
        private static Microsoft.VisualStudio.Package.TokenColor ColourOf(uint[][] colours, int line, string text)
        {
            int start = Lines[line].IndexOf(text, StringComparison.Ordinal);
            // Masking drops the flag bits and keeps the colour index; Distinct then collapses the
            // run to its different indices.
            uint[] run = colours[line].Skip(start).Take(text.Length)
                .Select(a => a & (uint)COLORIZER_ATTRIBUTE.COLOR_INDEX_MASK).Distinct().ToArray();
            // One distinct index is returned as that TokenColor; a run of mixed colours gives -1.
            return (Microsoft.VisualStudio.Package.TokenColor)(run.Length == 1 ? (int)run[0] : -1);
        }
    }
}
