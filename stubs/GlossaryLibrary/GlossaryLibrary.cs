// Stand-in for the outside glossary component GlossaryLibrary, which can't be had here. It holds
// only what Glossary.cs calls, and reads a glossary folder of plain XML files:
//   Language.xml  <Languages initial="ENU"><Language id="ENU" name="English" sortorder="1"/>...</Languages>
//   ENU.xml       <Strings><String id="1001">text</String>...</Strings>  (one table a language id)
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GlossaryLibrary
{
    /// <summary>
    /// The component's result codes, in the order of Glossary.GlossaryResult.
    /// </summary>
    public enum GlossResult
    {
        Success,
        LocNameEmpty,
        DefaultLangNotFound,
        AddLangNotFound,
        EnuLocNotFound,
    }

    public class LanguageXML
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }

    public interface api
    {
        GlossResult OlyCreateGlossInstance(string loc, string lang);
        string GetDataString(int id);
        string GetInitLanguage();
        List<LanguageXML> GetLanguageList();
    }

    public class OlyDataKeep : api
    {
        private const string English = "ENU";

        private string initLanguage = "";
        private List<LanguageXML> languages = new List<LanguageXML>();
        private Dictionary<int, string> texts = new Dictionary<int, string>();
        private Dictionary<int, string> englishTexts = new Dictionary<int, string>();

        public GlossResult OlyCreateGlossInstance(string loc, string lang)
        {
            if (string.IsNullOrEmpty(loc))
            {
                return GlossResult.LocNameEmpty;
            }
            string englishFile = Path.Combine(loc, English + ".xml");
            if (!File.Exists(englishFile))
            {
                return GlossResult.EnuLocNotFound;
            }
            englishTexts = ReadTable(englishFile);

            string languageFile = Path.Combine(loc, "Language.xml");
            if (!File.Exists(languageFile))
            {
                return GlossResult.DefaultLangNotFound;
            }
            XElement root = XDocument.Load(languageFile).Root;
            initLanguage = (string)root.Attribute("initial") ?? "";
            languages = root.Elements("Language").Select(e => new LanguageXML
            {
                ID = (string)e.Attribute("id"),
                Name = (string)e.Attribute("name"),
                SortOrder = (int?)e.Attribute("sortorder") ?? 0,
            }).ToList();
            if (!File.Exists(Path.Combine(loc, initLanguage + ".xml")))
            {
                return GlossResult.DefaultLangNotFound;
            }

            string langFile = Path.Combine(loc, lang + ".xml");
            if (string.IsNullOrEmpty(lang) || !File.Exists(langFile))
            {
                return GlossResult.AddLangNotFound;
            }
            texts = ReadTable(langFile);
            return GlossResult.Success;
        }

        public string GetDataString(int id)
        {
            string text;
            if (texts.TryGetValue(id, out text) || englishTexts.TryGetValue(id, out text))
            {
                return text;
            }
            return "";
        }

        public string GetInitLanguage()
        {
            return initLanguage;
        }

        public List<LanguageXML> GetLanguageList()
        {
            return languages;
        }

        private static Dictionary<int, string> ReadTable(string file)
        {
            return XDocument.Load(file).Root.Elements("String")
                .ToDictionary(e => (int)e.Attribute("id"), e => e.Value);
        }
    }
}
