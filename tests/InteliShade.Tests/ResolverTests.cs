/*
 * Checks the static keyword list behind completion and quick info, and how Resolver and Scope
 * answer when they are given no source. Each test constructs a Resolver before reading anything
 * from it.
 */
using System.Linq;
using Microsoft.VisualStudio.Package;
using Microsoft.VisualStudio.TextManager.Interop;
using Xunit;

namespace InteliShade.Tests
{
    /// <summary>
    /// The keyword catalogue behind completion and quick info.
    /// </summary>
    public class ResolverTests
    {
        [Fact]
        public void EveryEntryInsertsTheWordItShowsAndStandsOnce()
        {
            new Resolver(null);
            // Collects the display text of each entry whose Name differs from it; the test needs
            // none.
            Assert.Empty(Resolver._Keywords.Where(k => k.Name != k.DisplayText).Select(k => k.DisplayText));
            // Equal counts mean Distinct removed nothing, so no entry appears twice.
            Assert.Equal(Resolver._Keywords.Count, Resolver._Keywords.Distinct().Count());
        }

        [Fact]
        public void GetDescriptionDescribesAKeywordAndGivesNothingForOthers()
        {
            Resolver resolver = new Resolver(null);
            Assert.Equal("Transformed vertex position.", resolver.GetDescription("POSITIONT"));
            // Lookup is case-sensitive: the lower-case spelling gets the empty string, not null.
            Assert.Equal(string.Empty, resolver.GetDescription("positiont"));
            // A word outside the catalogue also gets the empty string.
            Assert.Equal(string.Empty, resolver.GetDescription("SrcAlpha"));
        }

        [Fact]
        public void WithoutASourceThereAreNoCompletionsAndNoTooltip()
        {
            Assert.Empty(new Resolver(null).FindCompletions(null, 0, 3));

            Scope scope = new Scope(null);
            TextSpan span;
            // With no source, GetDataTipText returns null before it reads any line.
            Assert.Null(scope.GetDataTipText(0, 3, out span));
            Assert.Equal(0, scope.GetDeclarations(null, 0, 3, new TokenInfo(), ParseReason.CompleteWord).GetCount());
        }
    }
}
