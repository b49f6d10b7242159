using Babel;
using Microsoft.VisualStudio.Package;
using Microsoft.VisualStudio.TextManager.Interop;

namespace InteliShade
{
    /// <summary>
    /// One .fx buffer. Comment and uncomment use the language's /* */ and // format.
    /// </summary>
    public class iSource : Source
    {
        public iSource(Microsoft.VisualStudio.Package.LanguageService service, IVsTextLines textLines, Colorizer colorizer)
            : base(service, textLines, colorizer)
        {
        }

        public override CommentInfo GetCommentFormat()
        {
            return Configuration.MyCommentInfo;
        }
    }
}
