using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.TextManager.Interop;

namespace InteliShade.Example
{
    /// <summary>
    /// Does Visual Studio's part in colouring a .fx file: gets the language service's colorizer,
    /// colours each line with the state the previous line returned, and prints each run of
    /// characters with the display name of the colour item it got.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string[] lines = args.Length == 1 ? ReadLines(args[0]) : null;
            if (lines == null)
            {
                Console.Error.WriteLine("usage: mono InteliShade.Example.exe <file.fx>");
                return 1;
            }

            // Configuration reads the options from here, or writes the defaults here first.
            string optionsPath = AppDomain.CurrentDomain.BaseDirectory + "\\InteliShade.xml";
            bool optionsExisted = File.Exists(optionsPath);

            LanguageService service = new LanguageService();
            IVsColorizer colorizer;
            ((IVsLanguageInfo)service).GetColorizer(null, out colorizer);

            int state = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                uint[] attrs = new uint[lines[i].Length + 1];
                IntPtr text = Marshal.StringToHGlobalUni(lines[i]);
                try
                {
                    state = colorizer.ColorizeLine(i, lines[i].Length, text, state, attrs);
                }
                finally
                {
                    Marshal.FreeHGlobal(text);
                }

                Console.WriteLine("{0,3}: {1}", i + 1, lines[i]);
                int start = 0;
                for (int end = 1; end <= lines[i].Length; end++)
                {
                    uint colour = attrs[start] & (uint)COLORIZER_ATTRIBUTE.COLOR_INDEX_MASK;
                    if (end < lines[i].Length && (attrs[end] & (uint)COLORIZER_ATTRIBUTE.COLOR_INDEX_MASK) == colour)
                        continue;
                    string run = lines[i].Substring(start, end - start);
                    if (run.Trim().Length > 0)
                        Console.WriteLine("       {0,-24} {1}", run.Trim(), ColourName(service, (int)colour));
                    start = end;
                }
            }

            Console.WriteLine("Options {0} {1}", optionsExisted ? "read from" : "written to", optionsPath);
            return 0;
        }

        private static string[] ReadLines(string path)
        {
            try
            {
                return File.ReadAllLines(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Colour 0 is plain text, with no colour item.
        /// </summary>
        private static string ColourName(LanguageService service, int colour)
        {
            if (colour == 0)
                return "(plain text)";
            IVsColorableItem item;
            string name;
            service.GetColorableItem(colour, out item);
            item.GetDisplayName(out name);
            return name;
        }
    }
}
