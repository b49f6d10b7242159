/*
 * Bundles a name, display text, description and integer glyph into one value, with all four set
 * together by the constructor.
 */
namespace Babel
{
    public struct Declaration
    {
        public string Description;
        public string DisplayText;
        public int Glyph;
        public string Name;

        public Declaration(string description, string displayText, int glyph, string name)
        {
            Description = description;
            DisplayText = displayText;
            Glyph = glyph;
            Name = name;
        }
    }
}
