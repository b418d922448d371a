/*
 * Takes a glossary folder and a language id from the command line and prints the result of
 * Glossary.Initialize with them. It then prints the language list, the initial language and four
 * strings looked up by id. Last, it looks up embedded images, icons and a string by name through
 * Accessor.
 */
using System;
using System.Drawing;
using Minoza.Audio.Resource.GUIResource;

namespace GUIResourceExample
{
    /// <summary>
    /// Prints what the glossary and the embedded resources of GUIResource hold.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any other argument count prints the usage and exits with 1 before Glossary is
            // touched.
            if (args.Length != 2)
            {
                Console.WriteLine("usage: GUIResourceExample.exe GLOSSARYFOLDER LANGUAGE");
                return 1;
            }
            Console.WriteLine("Initialize: {0}", Glossary.Initialize(args[0], args[1]));
            foreach (LanguageXML language in Glossary.GetLanguageList())
            {
                Console.WriteLine("Language: {0} {1} ({2})", language.ID, language.Name, language.SortOder);
            }
            Console.WriteLine("Initial language: {0}", Glossary.GetInitLanguage());
            Console.WriteLine("IDS_FILE: {0}", Glossary.GetString(app.IDS_FILE));
            Console.WriteLine("IDS_MENU_EXIT trimmed: {0}", Glossary.GetStringTrimAccesskey(app.IDS_MENU_EXIT));
            Console.WriteLine("IDS_SETTINGS_TITLE formatted: {0}", Glossary.GetFormatString(app.IDS_SETTINGS_TITLE, "WD"));
            Console.WriteLine("IDS_WORKFLOW_CONDITION_OVERLAP_ERROR: {0}", Glossary.GetString(app.IDS_WORKFLOW_CONDITION_OVERLAP_ERROR));

            Image image = Accessor.GetImage("DM_TM_Icon_AudioClass_22");
            // Size is read without a null check, so this name and the two icon names below must
            // resolve or Main throws.
            Console.WriteLine("Image DM_TM_Icon_AudioClass_22: {0}", image.Size);
            Console.WriteLine("Icon WCS: {0}", Accessor.GetIcon("WCS").Size);
            Console.WriteLine("Icon from bitmap LoggingOn: {0}", Accessor.GetIcon("LoggingOn").Size);
            // These lookups are compared with null instead, so a name that yields nothing prints
            // null.
            Console.WriteLine("Image WD (an icon): {0}", Accessor.GetImage("WD") == null ? "null" : "an image");
            Console.WriteLine("String LoggingOn (a bitmap): {0}", Accessor.GetString("LoggingOn") ?? "null");
            Console.WriteLine("Icon NoSuchName: {0}", Accessor.GetIcon("NoSuchName") == null ? "null" : "an icon");
            return 0;
        }
    }
}
