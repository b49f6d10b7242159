using System;
using System.IO;
using Babel;
using Microsoft.VisualStudio.TextManager.Interop;
using Xunit;

namespace InteliShade.Tests
{
    /// <summary>
    /// Configuration reads InteliShade.xml once, in its static constructor, so each case runs in
    /// an AppDomain of its own whose base directory is a fresh folder.
    /// </summary>
    public class OptionsTests
    {
        [Fact]
        public void NoOptionsFileWritesTheDefaultsAndUsesThem()
        {
            string folder = NewFolder();
            Assert.Equal(COLORINDEX.CI_BLUE, VoidForeColorIn(folder));

            Options written = (Options)Serializer.DeserializeXmlFile(OptionsPathIn(folder), typeof(Options));
            Assert.Equal(COLORINDEX.CI_BLUE, written.VoidForeColor);
            Assert.Equal(COLORINDEX.CI_DARKGREEN, written.CommentForeColor);
        }

        [Fact]
        public void WhereTheOptionsFileCannotBeWrittenTheDefaultsStillApply()
        {
            string folder = NewFolder();
            // A folder in the file's place refuses the write, as a write-protected folder does.
            Directory.CreateDirectory(OptionsPathIn(folder));
            Assert.Equal(COLORINDEX.CI_BLUE, VoidForeColorIn(folder));
        }

        [Fact]
        public void AnOptionsFileGivesItsColours()
        {
            string folder = NewFolder();
            File.WriteAllText(OptionsPathIn(folder), "<Options><VoidForeColor>CI_RED</VoidForeColor></Options>");
            Assert.Equal(COLORINDEX.CI_RED, VoidForeColorIn(folder));
        }

        [Fact]
        public void AnUnreadableOptionsFileStopsConfigurationLoading()
        {
            string folder = NewFolder();
            File.WriteAllText(OptionsPathIn(folder), "not xml");
            Assert.Throws<TypeInitializationException>(() => VoidForeColorIn(folder));
        }

        /// <summary>
        /// Loads Configuration in a new AppDomain based in folder, and returns the fore colour of
        /// its first colorable item, the Void colour.
        /// </summary>
        private static COLORINDEX VoidForeColorIn(string folder)
        {
            AppDomain domain = AppDomain.CreateDomain(folder, null, new AppDomainSetup { ApplicationBase = folder });
            try
            {
                ConfigurationProbe probe = (ConfigurationProbe)domain.CreateInstanceFromAndUnwrap(
                    typeof(ConfigurationProbe).Assembly.Location, typeof(ConfigurationProbe).FullName);
                return probe.FirstForeColor();
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// The path Configuration builds from the base directory.
        /// </summary>
        private static string OptionsPathIn(string folder)
        {
            return folder + "\\InteliShade.xml";
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }

    public class ConfigurationProbe : MarshalByRefObject
    {
        public COLORINDEX FirstForeColor()
        {
            COLORINDEX[] fore = new COLORINDEX[1];
            COLORINDEX[] back = new COLORINDEX[1];
            Configuration.ColorableItems[0].GetDefaultColors(fore, back);
            return fore[0];
        }
    }
}
