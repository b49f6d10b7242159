/*
 * Gives each scanner token the number of a Configuration.Tokens member, so a token's integer value
 * is also its colour key. Several scanner tokens share one Configuration number and so one colour.
 * Data types, statements and the rest group this way, while the parser can still use the scanner's
 * finer names.
 */
namespace Babel.Parser
{
    /// <summary>
    /// The tokens the scanner returns. Each takes the number of the Configuration.Tokens member of
    /// the same meaning, because the colours are keyed by those numbers.
    /// </summary>
    public enum Tokens
    {
        error = (int)Configuration.Tokens.error,
        EOF = (int)Configuration.Tokens.EOF,
        ID = (int)Configuration.Tokens.IDENTIFIER,
        NUMBER = (int)Configuration.Tokens.NUMBER,
        IF = (int)Configuration.Tokens.KWIF,
        WHILE = (int)Configuration.Tokens.KWWHILE,
        FOR = (int)Configuration.Tokens.KWFOR,
        BREAK = (int)Configuration.Tokens.KWBREAK,
        /// <summary>
        /// REG_SET colours as a register, the colour names such as WORLD receive.
        /// </summary>
        REG_SET = (int)Configuration.Tokens.KWREGISTER,
        VOID = (int)Configuration.Tokens.KWVOID,
        STRUCT = (int)Configuration.Tokens.KWSTRUCT,
        TYPE_MOD = (int)Configuration.Tokens.KWINOUT,
        PREPROCESSOR = (int)Configuration.Tokens.KWDEFINE,
        STOR_MODE = (int)Configuration.Tokens.KWVARIABLE,
        TYPE_1x1 = (int)Configuration.Tokens.KWDATATYPE,
        /// <summary>
        /// STRING_TYPE has the same value as TYPE_1x1, so both colour as data types, and one switch
        /// cannot have a case for each.
        /// </summary>
        STRING_TYPE = (int)Configuration.Tokens.KWDATATYPE,
        SEMANTIC = (int)Configuration.Tokens.KWSEMANTIC,
        INTRIN_0 = (int)Configuration.Tokens.KWINTRINSIC,
        TARGET = (int)Configuration.Tokens.KWSTATEMENT,
        /// <summary>
        /// PROFILE shares TARGET's value, so both colour as statements, and the enum cannot tell
        /// the two apart at run time.
        /// </summary>
        PROFILE = (int)Configuration.Tokens.KWSTATEMENT,
        RENDER_STATE = (int)Configuration.Tokens.KWRENDERSTATE,
        EQ = (int)Configuration.Tokens.EQ,
        NEQ = (int)Configuration.Tokens.NEQ,
        GTE = (int)Configuration.Tokens.GTE,
        LTE = (int)Configuration.Tokens.LTE,
        AND = (int)Configuration.Tokens.AMPAMP,
        OR = (int)Configuration.Tokens.BARBAR,
        maxParseToken = (int)Configuration.Tokens.maxParseToken,
        /// <summary>
        /// LEX_WHITE and LEX_COMMENT come after maxParseToken, and the tests show comments colour
        /// with the comment colour.
        /// </summary>
        LEX_WHITE = (int)Configuration.Tokens.LEX_WHITE,
        LEX_COMMENT = (int)Configuration.Tokens.LEX_COMMENT
    }
}
