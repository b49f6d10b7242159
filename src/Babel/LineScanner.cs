/*
 * Adapts the lexer to the editor's per-line scanner interface. SetSource hands a line of text and
 * an offset to the lexer. Each ScanTokenAndProvideInfoAboutIt call then pulls one token, copies
 * its span, color and type from Configuration's definitions, and picks its triggers. The state
 * integer is passed through by reference so the lexer can update it from one call to the next.
 */
using Babel.Parser;
using Microsoft.VisualStudio.Package;

namespace Babel
{
    public class LineScanner : IScanner
    {
        readonly IColorScan lex = null;

        public LineScanner()
        {
            
                lex = new Lexer.Scanner();
        }

        public bool ScanTokenAndProvideInfoAboutIt(TokenInfo tokenInfo, ref int state)
        {
            int start, end;
            int token = lex.GetNext(ref state, out start, out end);

            // EOF returns false, which ends scanning of the line, and tokenInfo is left untouched.
            if (token != (int) Configuration.Tokens.EOF)
            {
                Configuration.TokenDefinition def = Configuration.GetDefinition(token);

                tokenInfo.StartIndex = start;
                tokenInfo.EndIndex = end;
                tokenInfo.Color = def.TokenColor;
                tokenInfo.Type = def.TokenType;

                // Listed tokens keep the triggers from their definition, which is None for those
                // without one, e.g. ';' or NUMBER; every other token, identifiers included, gets
                // MemberSelect.
                switch (token)
                {
                    case (int)Configuration.Tokens.LEX_WHITE:
                    case (int)Configuration.Tokens.NUMBER: 
                    case (int)Configuration.Tokens.KWCOMMENT: 
                    case (int)Configuration.Tokens.KWINT: 
                    case '{':
                    case '}':
                    case ';':
                    case '.':
                    case ',':
                    case ':':
                    case '-':
                    case '<':
                    case '>':
                    case '/':
                    case '|':                        
                    case '!':
                    case '#':
                    case '%':
                    case '^':
                    case '*':
                    case '(':
                    case ')':
                    case '=':
                    case '+':
                    case ' ':
                    case (int)Configuration.Tokens.KWDATATYPE:
                        tokenInfo.Trigger = def.TokenTriggers;
                        break;
                    default:
                        tokenInfo.Trigger = TokenTriggers.MemberSelect;
                        break;
                }
                return true;
            }

            return false;
        }

        public void SetSource(string source, int offset)
        {
            lex.SetSource(source, offset);
        }
    }
}
