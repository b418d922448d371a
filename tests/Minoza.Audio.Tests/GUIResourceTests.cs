/*
 * Tests two resource APIs: named images, icons and strings from the GUI resource accessor, and the
 * static Glossary that loads localized strings from XML files in a folder. Glossary.Initialize
 * needs ENU.xml, then Language.xml, then the requested language's file, and its result names the
 * first one missing. Lookups fall back to English for ids the chosen language lacks, and return an
 * empty string for unknown ids or before initialization. The glossary is static state shared by
 * all tests, so the last test clears it through reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using Minoza.Audio.Resource.GUIResource;
using Xunit;

namespace Minoza.Audio.Tests
{
    public class GUIResourceTests : IDisposable
    {
        /// <summary>
        /// Holds the glossary files for one test and is deleted in Dispose.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AccessorGivesImagesAndIcons()
        {
            Assert.Equal(new Size(22, 22), Accessor.GetImage("DM_TM_Icon_TB_DeviceSettings_22").Size);
            Assert.Equal(new Size(16, 16), Accessor.GetIcon("WD").Size);
            Assert.Equal(new Size(16, 16), Accessor.GetIcon("MM_WindingUpArrow").Size);
        }

        [Fact]
        public void AccessorGivesNullForAnotherKindOrNoResource()
        {
            // A name that exists as another kind of resource, or does not exist at all, gives null
            // rather than throwing.
            Assert.Null(Accessor.GetImage("WCS"));
            Assert.Null(Accessor.GetString("LoggingOn"));
            Assert.Null(Accessor.GetStringReplace("NoSuchName"));
            Assert.Null(Accessor.GetIcon("NoSuchName"));
        }

        /// <summary>
        /// Always copies the English file, and leaves out Language.xml or DEU.xml when their
        /// argument is null, which is how each failure result is produced. The "initial" attribute
        /// is what GetInitLanguage returns.
        /// </summary>
        private void WriteGlossary(string languages, string german)
        {
            File.Copy(Path.Combine("loc", "ENU.xml"), Path.Combine(folder, "ENU.xml"), true);
            if (languages != null)
            {
                File.WriteAllText(Path.Combine(folder, "Language.xml"), "<Languages initial=\"ENU\">" + languages + "</Languages>");
            }
            if (german != null)
            {
                File.WriteAllText(Path.Combine(folder, "DEU.xml"), "<Strings>" + german + "</Strings>");
            }
        }

        [Fact]
        public void GlossaryGivesTheLanguagesTextElseEnglish()
        {
            WriteGlossary("<Language id=\"ENU\" name=\"English\" sortorder=\"1\"/><Language id=\"DEU\" name=\"Deutsch\" sortorder=\"2\"/>",
                "<String id=\"1003\">&amp;Datei</String>");
            Assert.Equal(Glossary.GlossaryResult.Success, Glossary.Initialize(folder, "DEU"));
            Assert.Equal("&Datei", Glossary.GetString(app.IDS_FILE));
            Assert.Equal("Datei", Glossary.GetStringTrimAccesskey(app.IDS_FILE));
            // DEU.xml has no entry for this id, so the English text is used.
            Assert.Equal("Exit", Glossary.GetString(app.IDS_MENU_EXIT));
            Assert.Equal("WD Settings", Glossary.GetFormatString(app.IDS_SETTINGS_TITLE, "WD"));
            Assert.Contains(Environment.NewLine, Glossary.GetString(app.IDS_WORKFLOW_CONDITION_OVERLAP_ERROR));
            // An id found in neither file gives an empty string.
            Assert.Equal("", Glossary.GetString(999));
            Assert.Equal("ENU", Glossary.GetInitLanguage());
            // Languages come back in the order of their sortorder values 1 and 2.
            Assert.Equal(new[] { "ENU", "DEU" }, Glossary.GetLanguageList().ConvertAll(l => l.ID));
        }

        [Fact]
        public void GlossaryInitializeResults()
        {
            // The checks run in order: an empty folder name, then a missing ENU.xml, then a
            // missing Language.xml, then a requested language with no file.
            Assert.Equal(Glossary.GlossaryResult.LocNameEmpty, Glossary.Initialize("", "ENU"));
            Assert.Equal(Glossary.GlossaryResult.EnuLocNotFound, Glossary.Initialize(folder, "ENU"));
            WriteGlossary(null, null);
            Assert.Equal(Glossary.GlossaryResult.DefaultLangNotFound, Glossary.Initialize(folder, "ENU"));
            WriteGlossary("<Language id=\"ENU\" name=\"English\" sortorder=\"1\"/>", null);
            Assert.Equal(Glossary.GlossaryResult.AddLangNotFound, Glossary.Initialize(folder, "DEU"));
            Assert.Equal(Glossary.GlossaryResult.Success, Glossary.Initialize(folder, "ENU"));
        }

        [Fact]
        public void GlossaryBeforeInitializeGivesEmptyText()
        {
            // Clearing the private static "glossary" field puts lookups back in their
            // uninitialized state.
            typeof(Glossary).GetField("glossary", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.Equal("", Glossary.GetString(app.IDS_FILE));
            Assert.Equal("", Glossary.GetFormatString(app.IDS_SETTINGS_TITLE, "WD"));
        }
    }
}
