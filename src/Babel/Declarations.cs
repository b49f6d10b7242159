/*
 * Each getter reads one property of the entry at the same index of the list given to the
 * constructor, so GetCount and every index Visual Studio passes refer to that one list.
 */
using System.Collections.Generic;

namespace Babel
{
    /// <summary>
    /// The completion list Visual Studio shows, over a list of declarations.
    /// </summary>
    public class Declarations : Microsoft.VisualStudio.Package.Declarations
    {
        /// <summary>
        /// Held by reference and not copied, so a change the caller makes to this list later shows
        /// in the completion list.
        /// </summary>
        private readonly IList<Declaration> declarations;

        public Declarations(IList<Declaration> declarations)
        {
            this.declarations = declarations;
        }

        /// <summary>
        /// The count bounds every index: the getters below take 0 to GetCount() - 1.
        /// </summary>
        public override int GetCount()
        {
            return declarations.Count;
        }

        public override string GetDescription(int index)
        {
            return declarations[index].Description;
        }

        public override string GetDisplayText(int index)
        {
            return declarations[index].DisplayText;
        }

        public override int GetGlyph(int index)
        {
            return declarations[index].Glyph;
        }

        public override string GetName(int index)
        {
            return declarations[index].Name;
        }
    }
}
