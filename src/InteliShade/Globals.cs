namespace InteliShade
{
    /// <summary>
    /// Settings shared by the whole language service.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// The colours read from, or first written to, InteliShade.xml.
        /// </summary>
        public static Options HighlightingOptions;

        /// <summary>
        /// The tab size from the language preferences.
        /// </summary>
        public static int TabSize;
    }
}
