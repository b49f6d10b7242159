/*
 * Holds a foreground and a background COLORINDEX for each token class as public read/write
 * properties, the shape XmlSerializer needs to read and write InteliShade.xml. An element in the
 * file sets its property from the enum member's name. An element the file leaves out keeps the
 * property's default.
 */
using Microsoft.VisualStudio.TextManager.Interop;

namespace InteliShade
{
    /// <summary>
    /// The highlighting options, kept in InteliShade.xml: a fore and a back colour for each kind
    /// of token.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// An element such as &lt;VoidForeColor&gt;CI_RED&lt;/VoidForeColor&gt; sets this property.
        /// The tests find CI_BLUE here when no file exists.
        /// </summary>
        public COLORINDEX VoidForeColor { get; set; }
        public COLORINDEX VoidBackColor { get; set; }

        public COLORINDEX StructForeColor { get; set; }
        public COLORINDEX StructBackColor { get; set; }

        public COLORINDEX IfForeColor { get; set; }
        public COLORINDEX IfBackColor { get; set; }

        public COLORINDEX ForForeColor { get; set; }
        public COLORINDEX ForBackColor { get; set; }

        public COLORINDEX WhileForeColor { get; set; }
        public COLORINDEX WhileBackColor { get; set; }

        public COLORINDEX DefineForeColor { get; set; }
        public COLORINDEX DefineBackColor { get; set; }

        public COLORINDEX ReturnForeColor { get; set; }
        public COLORINDEX ReturnBackColor { get; set; }

        /// <summary>
        /// Delimiter colours apply to punctuation such as '('.
        /// </summary>
        public COLORINDEX DelimiterForeColor { get; set; }
        public COLORINDEX DelimiterBackColor { get; set; }

        public COLORINDEX MatrixForeColor { get; set; }
        public COLORINDEX MatrixBackColor { get; set; }

        public COLORINDEX OperationForeColor { get; set; }
        public COLORINDEX OperationBackColor { get; set; }

        public COLORINDEX IntrinsicForeColor { get; set; }
        public COLORINDEX IntrinsicBackColor { get; set; }

        public COLORINDEX SemanticForeColor { get; set; }
        public COLORINDEX SemanticBackColor { get; set; }

        public COLORINDEX VariableForeColor { get; set; }
        public COLORINDEX VariableBackColor { get; set; }

        public COLORINDEX DataTypeForeColor { get; set; }
        public COLORINDEX DataTypeBackColor { get; set; }

        public COLORINDEX StatementForeColor { get; set; }
        public COLORINDEX StatementBackColor { get; set; }

        /// <summary>
        /// Comment colours also cover a block comment that continues onto later lines, because the
        /// colorizer carries the open comment's state from one line to the next.
        /// </summary>
        public COLORINDEX CommentForeColor { get; set; }
        public COLORINDEX CommentBackColor { get; set; }

        /// <summary>
        /// Register colours are the ones names such as WORLD receive.
        /// </summary>
        public COLORINDEX RegisterForeColor { get; set; }
        public COLORINDEX RegisterBackColor { get; set; }

        public COLORINDEX RenderStateForeColor { get; set; }
        public COLORINDEX RenderStateBackColor { get; set; }
    }
}
