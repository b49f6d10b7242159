/*
 * Checks which parse requests get an authoring scope when the language service has no Source for
 * the file, and the file-type filter the service offers.
 */
using Microsoft.VisualStudio.Package;
using Xunit;

namespace InteliShade.Tests
{
    public class LanguageServiceTests
    {
        [Fact]
        public void ParseSourceForAFileWithNoSourceGivesAScopeOnlyForQuickInfoAndCompletion()
        {
            LanguageService service = new LanguageService();
            Assert.IsType<Scope>(service.ParseSource(Request(ParseReason.QuickInfo)));
            Assert.IsType<Scope>(service.ParseSource(Request(ParseReason.CompleteWord)));
            Assert.Null(service.ParseSource(Request(ParseReason.Check)));
        }

        [Fact]
        public void TheFileTypeFilterOffersFxFiles()
        {
            // The filter string is a description and a pattern separated by a newline.
            Assert.Equal("HLSL Effect (*.fx)\n*.fx", new LanguageService().GetFormatFilterList());
        }

        private static ParseRequest Request(ParseReason reason)
        {
            // The request names effect.fx with the text "float4 pos;", gives no view and no sink,
            // and asks for a synchronous parse.
            return new ParseRequest(0, 0, new TokenInfo(), "float4 pos;", "effect.fx", reason, null, null, true);
        }
    }
}
