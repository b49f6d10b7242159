/*
 * Holds the shared coloring setup for the shader editor: a list of colorable items and a table
 * that maps each token code to a token type, a color number and editor triggers. The static
 * constructor runs first. It loads highlighting options from an XML file beside the application,
 * or builds and saves defaults. It then sets the comment markers and calls SetupTokenHighlighting.
 * That method registers every color through CreateColor, whose return value is the color number,
 * and binds token codes to those numbers through ColorToken. The line scanner later looks up each
 * lexed token with GetDefinition, and the language service serves the colorable items by the same
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.VisualStudio.Package;
using Microsoft.VisualStudio.TextManager.Interop;
using InteliShade;

namespace Babel
{
    public static class Configuration {

        #region Constants
        
        public const string Name = "InteliShade";
        public const string Extension = ".fx";

        #endregion

        #region Fields

        /// <summary>
        /// Colorable items in registration order; an item's one-based position is the TokenColor
        /// number CreateColor handed out for it, so reordering the list or removing single items
        /// would shift every number already stored in the definitions and color fields.
        /// </summary>
        private static List<IVsColorableItem> colorableItems = new List<IVsColorableItem>();
        /// <summary>
        /// Fallback for token codes with no entry: plain text, color 0 and no triggers. CreateColor
        /// never returns 0, so this color never names a registered item.
        /// </summary>
        private static TokenDefinition defaultDefinition = new TokenDefinition(TokenType.Text,0,TokenTriggers.None);
        /// <summary>
        /// Keyed by token code: single characters use their own character code and other tokens use
        /// Configuration.Tokens values; the two ranges don't overlap because the enum starts at
        /// 126.
        /// </summary>
        private static Dictionary<int, TokenDefinition> definitions = new Dictionary<int, TokenDefinition>();
        /// <summary>
        /// Readonly, so only the static constructor can set its fields; MyCommentInfo hands the
        /// value out afterwards.
        /// </summary>
        private static readonly CommentInfo myCInfo;
        #endregion

        #region Utility
        /// <summary>
        /// Everything the line scanner copies into the editor's token info for one token: its type,
        /// its color number from CreateColor and the triggers the editor reacts to.
        /// </summary>
        public struct TokenDefinition
        {
            public TokenColor TokenColor;
            public TokenTriggers TokenTriggers;

            public TokenType TokenType;

            public TokenDefinition(TokenType type, TokenColor color, TokenTriggers triggers)
            {
                TokenType = type;
                TokenColor = color;
                TokenTriggers = triggers;
            }
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// This is the live list, not a copy, and it is emptied and refilled whenever
        /// SetupTokenHighlighting runs; the language service indexes it by color number minus one.
        /// </summary>
        public static IList<IVsColorableItem> ColorableItems { get { return colorableItems; } }

        #endregion

        #region Color Specification

        /// <summary>
        /// Color numbers handed out by CreateColor in SetupTokenHighlighting. They are 0 until that
        /// method runs and are reassigned on each run in call order: Void gets 1, Struct 2, and so
        /// on up to RenderState at 19.
        /// </summary>
        public static TokenColor MatrixTokenColor;
        public static TokenColor OperationTokenColor;
        public static TokenColor IntrinsicTokenColor;
        public static TokenColor SemanticTokenColor;
        public static TokenColor VariableTokenColor;
        public static TokenColor DataTypeTokenColor;
        public static TokenColor StatementTokenColor;
        public static TokenColor CommentTokenColor;
        public static TokenColor RegisterTokenColor;
        public static TokenColor VoidTokenColor;
        public static TokenColor StructTokenColor;
        public static TokenColor IfTokenColor;
        public static TokenColor ForTokenColor;
        public static TokenColor WhileTokenColor;
        public static TokenColor DefineTokenColor;
        public static TokenColor ReturnTokenColor;
        public static TokenColor DelimiterTokenColor;
        public static TokenColor ErrorTokenColor;
        /// <summary>
        /// Private, unlike the other colors, so outside this class it is reachable only through the
        /// definition stored for KWRENDERSTATE.
        /// </summary>
        private static TokenColor RenderStateTokenColor;

        #endregion

        #region Methods

        /// <summary>
        /// Registers a plain item, neither bold nor struck through.
        /// </summary>
        public static TokenColor CreateColor(string name, COLORINDEX foreground, COLORINDEX background)
        {
            return CreateColor(name, foreground, background, false, false);
        }

        /// <summary>
        /// Flags start at the default and each option ORs in one bit, so bold plus strikethrough
        /// yields both bits; the same string is passed as both the item's name and its display
        /// name.
        /// </summary>
        public static TokenColor CreateColor(string name, COLORINDEX foreground, COLORINDEX background, bool bold, bool strikethrough)
        {
            FONTFLAGS fontFlags = FONTFLAGS.FF_DEFAULT;
            if (bold) fontFlags |= FONTFLAGS.FF_BOLD;
            if (strikethrough) fontFlags |= FONTFLAGS.FF_STRIKETHROUGH;
            colorableItems.Add(new ColorableItem(name, name, foreground, background, Color.Empty, Color.Empty, fontFlags));

            // Count is read after the add, so the first item registered gets 1 and the fifth gets
            // 5; GetColorableItem in the language service subtracts one to find the item again.
            return (TokenColor) colorableItems.Count;
        }

        /// <summary>
        /// Stores or replaces the definition for a token code; a second call for the same code
        /// overwrites the first rather than adding to it.
        /// </summary>
        public static void ColorToken(int token, TokenType type, TokenColor color, TokenTriggers trigger)
        {
            definitions[token] = new TokenDefinition(type,color,trigger);
        }

        /// <summary>
        /// Returns the stored definition, or defaultDefinition for any code never passed to
        /// ColorToken, such as ';' or IDENTIFIER, which therefore come out as color 0 text with no
        /// triggers.
        /// </summary>
        public static TokenDefinition GetDefinition(int token)
        {
            TokenDefinition definitionOrDefault;
            return definitions.TryGetValue(token, out definitionOrDefault) ? definitionOrDefault : defaultDefinition;
        }

        public static CommentInfo MyCommentInfo { get { return myCInfo; } }
        /// <summary>
        /// Token codes the lexer returns besides plain characters. They must stay at or above 126
        /// so they never clash with the character codes used for single-character tokens such as
        /// '}' (125).
        /// </summary>
        public enum Tokens
        {
            error = 126,
            //keyword
            KWBREAK = 135,
            KWCOMMENT = 144,
            KWCONTINUE = 134,
            KWDATATYPE = 148,
            KWDEFINE = 146,
            KWELSE = 131,
            KWEXTERN = 138,
            KWFOR = 133,
            KWIF = 130,
            KWINOUT = 145,
            KWINT = 141,
            KWINTRINSIC = 150,
            KWMATRIX = 152,
            KWOPERATION = 151,
            KWREGISTER = 137,
            KWRENDERSTATE = 154,
            KWRETURN = 136,
            KWSEMANTIC = 149,
            KWSTATEMENT = 153,
            KWSTATIC = 139,
            KWVOID = 142,
            KWWHILE = 132,
            KWSTRUCT = 143,
            KWAUTO = 140,
            KWVARIABLE = 147,
            //composite
            EQ = 155,
            NEQ = 156,
            GT = 157,
            GTE = 158,
            LT = 159,
            LTE = 160,
            AMPAMP = 161,
            BARBAR = 162,
            //token classes
            IDENTIFIER = 128,
            NUMBER = 129,
            EOF = 127,
            maxParseToken = 163,
            //lexical
            LEX_WHITE = 164,
            LEX_COMMENT = 165,
            LEX_ERROR = 166
        }

        #endregion
        #region Methods

        /// <summary>
        /// Rebuilds both tables from Globals.HighlightingOptions, so the options must be loaded
        /// first. Clearing first restarts color numbering at 1; without it a second run would
        /// append duplicate items. Colors are created before the ColorToken calls because those
        /// copy the numbers at call time.
        /// </summary>
        public static void SetupTokenHighlighting()
        {
            definitions.Clear();
            colorableItems.Clear();
            
            VoidTokenColor = CreateColor("Void", Globals.HighlightingOptions.VoidForeColor, Globals.HighlightingOptions.VoidBackColor, false, false);
            StructTokenColor = CreateColor("Struct", Globals.HighlightingOptions.StructForeColor, Globals.HighlightingOptions.StructBackColor, false, false);
            IfTokenColor = CreateColor("If", Globals.HighlightingOptions.IfForeColor, Globals.HighlightingOptions.IfBackColor, false, false);
            ForTokenColor = CreateColor("For", Globals.HighlightingOptions.ForForeColor, Globals.HighlightingOptions.ForBackColor, false, false);
            WhileTokenColor = CreateColor("While", Globals.HighlightingOptions.WhileForeColor, Globals.HighlightingOptions.WhileBackColor, false, false);
            DefineTokenColor = CreateColor("Define", Globals.HighlightingOptions.DefineForeColor, Globals.HighlightingOptions.DefineBackColor, false, false);
            ReturnTokenColor = CreateColor("Return", Globals.HighlightingOptions.ReturnForeColor, Globals.HighlightingOptions.ReturnBackColor, false, false);
            DelimiterTokenColor = CreateColor("Delimiter", Globals.HighlightingOptions.DelimiterForeColor, Globals.HighlightingOptions.DelimiterBackColor, false, false);
            // The error color ignores the options and is fixed: default plain-text foreground on
            // the user text background, in bold.
            ErrorTokenColor = CreateColor("Error", COLORINDEX.CI_SYSPLAINTEXT_FG, COLORINDEX.CI_USERTEXT_BK, true, false);
            MatrixTokenColor = CreateColor("Matrix", Globals.HighlightingOptions.MatrixForeColor, Globals.HighlightingOptions.MatrixBackColor);
            OperationTokenColor = CreateColor("Operation", Globals.HighlightingOptions.OperationForeColor, Globals.HighlightingOptions.OperationBackColor);
            IntrinsicTokenColor = CreateColor("Intrinsic", Globals.HighlightingOptions.IntrinsicForeColor, Globals.HighlightingOptions.IntrinsicBackColor);
            SemanticTokenColor = CreateColor("Semantics", Globals.HighlightingOptions.SemanticForeColor, Globals.HighlightingOptions.SemanticBackColor);
            VariableTokenColor = CreateColor("Variables", Globals.HighlightingOptions.VariableForeColor, Globals.HighlightingOptions.VariableBackColor);
            DataTypeTokenColor = CreateColor("DataTypes", Globals.HighlightingOptions.DataTypeForeColor, Globals.HighlightingOptions.DataTypeBackColor);
            StatementTokenColor = CreateColor("Statements", Globals.HighlightingOptions.StatementForeColor, Globals.HighlightingOptions.StatementBackColor);
            CommentTokenColor = CreateColor("Comments", Globals.HighlightingOptions.CommentForeColor, Globals.HighlightingOptions.CommentBackColor);
            RegisterTokenColor = CreateColor("Registers", Globals.HighlightingOptions.RegisterForeColor, Globals.HighlightingOptions.RegisterBackColor);
            RenderStateTokenColor = CreateColor("RenderState", Globals.HighlightingOptions.RenderStateForeColor, Globals.HighlightingOptions.RenderStateBackColor, false, false);

            #region Tokens Color/Token Setting
            #region Keyword Stuff
            // If, for and while carry MatchBraces besides their color; the other keywords carry no
            // triggers.
            ColorToken((int)Tokens.KWIF, TokenType.Keyword, IfTokenColor, TokenTriggers.MatchBraces);
			ColorToken((int)Tokens.KWVOID, TokenType.Keyword, VoidTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWRETURN, TokenType.Keyword, ReturnTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWSTRUCT, TokenType.Keyword, StructTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWFOR, TokenType.Keyword, ForTokenColor, TokenTriggers.MatchBraces);
            ColorToken((int)Tokens.KWWHILE, TokenType.Keyword, WhileTokenColor, TokenTriggers.MatchBraces);
            ColorToken((int)Tokens.KWDEFINE, TokenType.Keyword, DefineTokenColor, TokenTriggers.None);
            // KWCOMMENT is typed as a line comment, while LEX_COMMENT below is typed as a plain
            // comment; both share the comment color.
            ColorToken((int)Tokens.KWCOMMENT, TokenType.LineComment, CommentTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWMATRIX, TokenType.Keyword, MatrixTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWOPERATION, TokenType.Keyword, OperationTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWINTRINSIC, TokenType.Keyword, IntrinsicTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWSEMANTIC, TokenType.Keyword, SemanticTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWVARIABLE, TokenType.Keyword, VariableTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWDATATYPE, TokenType.Keyword, DataTypeTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWSTATEMENT, TokenType.Keyword, StatementTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWREGISTER, TokenType.Keyword, RegisterTokenColor, TokenTriggers.None);
            // KWINOUT reuses the register color rather than having one of its own.
            ColorToken((int)Tokens.KWINOUT, TokenType.Keyword, RegisterTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.KWRENDERSTATE, TokenType.Keyword, RenderStateTokenColor, TokenTriggers.None);
			#endregion
            #region Delimiters
            // Character literals convert to their codes, e.g. '<' is 60 and '(' is 40, the same
            // codes the line scanner switches on. Angle brackets and parentheses also mark
            // parameter starts and ends, while braces only match.
            ColorToken('<', TokenType.Delimiter, DelimiterTokenColor,TokenTriggers.MatchBraces | TokenTriggers.ParameterStart);
            ColorToken('>', TokenType.Delimiter, DelimiterTokenColor, TokenTriggers.MatchBraces | TokenTriggers.ParameterEnd);
            ColorToken('(', TokenType.Delimiter, DelimiterTokenColor, TokenTriggers.MatchBraces | TokenTriggers.ParameterStart);
            ColorToken(')', TokenType.Delimiter, DelimiterTokenColor, TokenTriggers.MatchBraces | TokenTriggers.ParameterEnd);
			ColorToken('{', TokenType.Delimiter, DelimiterTokenColor, TokenTriggers.MatchBraces);
			ColorToken('}', TokenType.Delimiter, DelimiterTokenColor, TokenTriggers.MatchBraces);
            #endregion
            #region Error/Comment/Block Comment
            // Lexer errors keep TokenType.Text but take the bold error color.
            ColorToken((int)Tokens.LEX_ERROR, TokenType.Text, ErrorTokenColor, TokenTriggers.None);
            ColorToken((int)Tokens.LEX_COMMENT, TokenType.Comment, CommentTokenColor, TokenTriggers.None);
            #endregion
            #endregion
        }
		/// <summary>
		/// Runs once, before any member is first used, so every read of the tables sees loaded
		/// options. The order matters: options first, then comment markers, then
		/// SetupTokenHighlighting, which reads the options.
		/// </summary>
		static Configuration()
        {
            try
            {
                // The settings file sits in the application's base directory, joined to it with a
                // backslash.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\InteliShade.xml"))
                {
                    Globals.HighlightingOptions = (Options)Serializer.DeserializeXmlFile(AppDomain.CurrentDomain.BaseDirectory + "\\InteliShade.xml", typeof(Options));
                    // A null result from the deserializer becomes a FileLoadException, which the
                    // outer catch rethrows.
                    if (Globals.HighlightingOptions == null)
                        throw new FileLoadException("Error 103: Failed to Load Highlighting.xml Correctly!");
                }
                else
                {
                    // With no file present, every option color is set here and then written out,
                    // so a later load can find the file.
                    Globals.HighlightingOptions = new Options();
                    //Structs
                    Globals.HighlightingOptions.StructForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.StructBackColor = COLORINDEX.CI_WHITE;
                    //If Statements
                    Globals.HighlightingOptions.IfForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.IfBackColor = COLORINDEX.CI_WHITE;
                    //Return Statements
                    Globals.HighlightingOptions.ReturnForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.ReturnBackColor = COLORINDEX.CI_WHITE;
                    //Void Statements
                    Globals.HighlightingOptions.VoidForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.VoidBackColor = COLORINDEX.CI_WHITE;
                    //While Statements
                    Globals.HighlightingOptions.WhileForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.WhileBackColor = COLORINDEX.CI_WHITE;
                    //For Statements
                    Globals.HighlightingOptions.ForForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.ForBackColor = COLORINDEX.CI_WHITE;
                    //Delimiters
                    Globals.HighlightingOptions.DelimiterForeColor = COLORINDEX.CI_BLACK;
                    Globals.HighlightingOptions.DelimiterBackColor = COLORINDEX.CI_WHITE;
                    //Define Statements
                    Globals.HighlightingOptions.DefineForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.DefineBackColor = COLORINDEX.CI_WHITE;
                    //Matrix
                    Globals.HighlightingOptions.MatrixForeColor = COLORINDEX.CI_DARKBLUE;
                    Globals.HighlightingOptions.MatrixBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Operations
                    Globals.HighlightingOptions.OperationForeColor = COLORINDEX.CI_PURPLE;
                    Globals.HighlightingOptions.OperationBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Intrinsics
                    Globals.HighlightingOptions.IntrinsicForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.IntrinsicBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Semantics
                    Globals.HighlightingOptions.SemanticForeColor = COLORINDEX.CI_DARKBLUE;
                    Globals.HighlightingOptions.SemanticBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Variables
                    Globals.HighlightingOptions.VariableForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.VariableBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Datatypes
                    Globals.HighlightingOptions.DataTypeForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.DataTypeBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Statements
                    Globals.HighlightingOptions.StatementForeColor = COLORINDEX.CI_BLUE;
                    Globals.HighlightingOptions.StatementBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Comments
                    Globals.HighlightingOptions.CommentForeColor = COLORINDEX.CI_DARKGREEN;
                    Globals.HighlightingOptions.CommentBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //Registers
                    Globals.HighlightingOptions.RegisterForeColor = COLORINDEX.CI_MAROON;
                    Globals.HighlightingOptions.RegisterBackColor = COLORINDEX.CI_USERTEXT_BK;
                    //RenderStates
                    Globals.HighlightingOptions.RenderStateForeColor = COLORINDEX.CI_DARKGRAY;
                    Globals.HighlightingOptions.RenderStateBackColor = COLORINDEX.CI_USERTEXT_BK;
                    // A folder that can't be written keeps the defaults for this session only.
                    try
                    {
                        Serializer.SerializeXmlFile(AppDomain.CurrentDomain.BaseDirectory + "\\InteliShade.xml", Globals.HighlightingOptions);
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the FileLoadException above, is rethrown as a plain
                // Exception carrying only the message. Because this is a static constructor, the
                // runtime wraps it in TypeInitializationException, and every later use of
                // Configuration throws again.
                throw new Exception(ex.Message);
            }
#region Comment Info
            // C-style block and line comment markers, with UseLineComments turned on.
            myCInfo.BlockStart = "/*";
            myCInfo.BlockEnd = "*/";
            myCInfo.LineStart = "//";
            myCInfo.UseLineComments = true;
			#endregion

			// Last, because it reads the Globals.HighlightingOptions set above.
			SetupTokenHighlighting();
		}
        #endregion
    }
}
