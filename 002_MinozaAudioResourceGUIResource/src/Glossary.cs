using GlossaryLibrary;
using System.Collections.Generic;


namespace Minoza.Audio.Resource.GUIResource
{
    /// <summary>
    /// Language.xml Class
    /// </summary>
    public class LanguageXML
    {
        /// <summary>
        /// ID
        /// </summary>
        private string id;
        /// <summary>
        /// Language Name
        /// </summary>
        private string name;
        /// <summary>
        /// Display Order
        /// </summary>
        private int sortOrder;

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            // ID as copied from the glossary component's language list.
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Language Name
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Display Order
        /// </summary>
        public int SortOder
        {
            // Holds the glossary's SortOrder value; the list from GetLanguageList is not sorted by
            // it here.
            get { return this.sortOrder; }
            set { this.sortOrder = value; }
        }
    }

    /// <summary>
    /// Glossary Class
    /// </summary>
    public class Glossary
    {
        /// <summary>
        /// Shared by every static member of this class; it stays null until Initialize runs, and
        /// each call to Initialize replaces it.
        /// </summary>
        private static GlossaryLibrary.api glossary = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public Glossary()
        {
        }
        /// <summary>
        /// Glossary Initialize
        /// </summary>
        public static GlossaryResult Initialize(string loc, string lang)
        {
            // A fresh instance is created on every call, so calling Initialize again discards the
            // earlier one and any languages it had loaded.
            glossary = new GlossaryLibrary.OlyDataKeep();

            //OlyDataKeepクラス生成失敗時は読み込み失敗
            if (glossary == null)
            {
                // A constructor call never yields null, so this branch is only reached if creation
                // behaves unusually; a failure to load the component shows up as an exception
                // instead.
                return GlossaryResult.DllReadError;
            }

            // The result tells whether the location and language could be loaded; the instance
            // stays in place even when the result is not Success, so the other members may still
            // call into it.
            return (GlossaryResult)glossary.OlyCreateGlossInstance(loc, lang);
        }

        /// <summary>
        /// Get XML String
        /// </summary>
        /// <param name="id">XML ID</param>
        /// <returns>XML String</returns>
        public static string GetString(int id)
        {
            // Before Initialize, every lookup returns an empty string rather than throwing, so the
            // interface shows blank text.
            if (glossary == null)
            {
                return "";
            }
            // Stored text holds the two-character escapes backslash-r-backslash-n and backslash-n,
            // not real line breaks. The CRLF form must be replaced first; if "\n" were replaced
            // first, "\r\n" would leave a stray "\r" in front of the new line.
            return glossary.GetDataString(id).Replace("\\r\\n", System.Environment.NewLine).Replace("\\n", System.Environment.NewLine);
        }

        /// <summary>
        /// Get String[Trim & Symbols]
        /// </summary>
        /// <param name="id">XML ID</param>
        /// <returns>XML String[Trim & Symbols]</returns>
        public static string GetStringTrimAccesskey(int id)
        {
            // Removes every '&', including the one that marks an access key, so "&Exit" becomes
            // "Exit"; a literal "&&" is lost entirely.
            return GetString(id).Replace("&", "");
        }

        /// <summary>
        /// Get String Format
        /// </summary>
        /// <param name="id">XML ID</param>
        /// <param name="args">Format Arguments</param>
        /// <returns>Format String</returns>
        public static string GetFormatString(int id, params object[] args)
        {
            // A translation whose braces don't match the arguments, for example "{1}" with only
            // one argument, makes string.Format throw FormatException. Before Initialize the
            // format is empty and the result is "".
            return string.Format(GetString(id), args);
        }

        /// <summary>
        /// Get language.xml List
        /// </summary>
        /// <returns>language.xml Data</returns>
        public static List<LanguageXML> GetLanguageList()
        {
            // Unlike GetString, this and GetInitLanguage use the glossary component without a null
            // check, so calling them before Initialize throws NullReferenceException.
            List<LanguageXML> retList = new List<LanguageXML>();
            {
                // Copies each entry into this assembly's own LanguageXML type, so callers need no
                // reference to GlossaryLibrary types; the order is the one the component returns.
                foreach (GlossaryLibrary.LanguageXML info in glossary.GetLanguageList())
                {
                    LanguageXML data = new LanguageXML();
                    data.ID = info.ID;
                    data.Name = info.Name;
                    data.SortOder = info.SortOrder;
                    retList.Add(data);
                }
            }
            return retList;
        }

        /// <summary>
        /// Get Initial Language
        /// </summary>
        /// <returns>Initial Language</returns>
        public static string GetInitLanguage()
        {
            // The value is passed through unchanged from the glossary component.
            return glossary.GetInitLanguage();
        }

        /// <summary>
        /// Glossary Result
        /// </summary>
        public enum GlossaryResult
        {
            /// <summary>
            /// Values returned from Initialize. All except DllReadError come from the glossary
            /// component's OlyCreateGlossInstance.
            /// </summary>
            Success,
            LocNameEmpty,
            DefaultLangNotFound,
            AddLangNotFound,
            EnuLocNotFound,
            /// <summary>
            /// Only Initialize in this class returns DllReadError, in the branch where the instance
            /// it just created is null.
            /// </summary>
            DllReadError,
        }

    }

    /// <summary>
    /// App
    /// </summary>
    public class app
    {
        /// <summary>
        /// ID: 1001
        /// WDShowDialog  : (WD) Settings
        /// WCSShowDialog : (WCS) Settings
        /// </summary>
        public const int IDS_SETTINGS_TITLE = 1001;

        /// <summary>
        /// ID: 1002
        /// WCS Show Dialog : (Hot Folder) Settings
        /// </summary>
        public const int IDS_WCS_SETTINGS_TITLE = 1002;

        /// <summary>
        /// ID: 1003
        /// File
        /// </summary>
        public const int IDS_FILE = 1003;

        /// <summary>
        /// ID 1004
        /// Language
        /// </summary>
        public const int IDS_LANGUAGE = 1004;

        /// <summary>
        /// ID: 1005
        /// Exit
        /// </summary>
        public const int IDS_MENU_EXIT = 1005;

        /// <summary>
        /// ID: 1006
        /// Help
        /// </summary>
        public const int IDS_MENU_HELP = 1006;

        /// <summary>
        /// ID: 1007
        /// Legal Notices
        /// </summary>
        public const int IDS_LEGAL_NOTICES = 1007;

        /// <summary>
        /// ID: 1008
        /// Trademarks
        /// </summary>
        public const int IDS_TRADEMARKS = 1008;

        /// <summary>
        /// ID: 1009
        /// Third Party Software
        /// </summary>
        public const int IDS_THIRDPARTY_SOFTWARE = 1009;

        /// <summary>
        /// ID: 1010
        /// Version Information
        /// </summary>
        public const int IDS_MENU_VERSION_INFORMATION = 1010;

        /// <summary>
        /// ID: 1011
        /// Settings
        /// </summary>
        public const int IDS_OPTION_SETTINGS = 1011;

        /// <summary>
        /// ID: 1012
        /// FTP Port
        /// </summary>
        public const int IDS_FTP_SETTINGS_PORT = 1012;

        /// <summary>
        /// ID: 1013
        /// Backup
        /// </summary>
        public const int IDS_BACKUP = 1013;

        /// <summary>
        /// ID: 1014
        /// Advanced Download
        /// </summary>
        public const int IDS_AVANCED_DOWNLOAD = 1014;

        /// <summary>
        /// ID: 1015
        /// Backup Destination Folder
        /// </summary>
        public const int IDS_OPTIONS_REPO_TITLE = 1015;

        /// <summary>
        /// ID: 1016
        /// Log Level
        /// </summary>
        public const int IDS_MA_TV_SUB_LOGGING = 1016;

        /// <summary>
        /// ID: 1017
        /// OK
        /// </summary>
        public const int IDS_OK = 1017;

        /// <summary>
        /// ID: 1018
        /// Cancel
        /// </summary>
        public const int IDS_CANCEL = 1018;

        /// <summary>
        /// ID: 1019
        /// HTTPS Port
        /// </summary>
        public const int IDS_HTTPS_PORT = 1019;

        /// <summary>
        /// ID: 1020
        /// Select a port other than currently in user
        /// </summary>
        public const int IDS_USED_PORT = 1020;

        /// <summary>
        /// ID: 1021
        /// Path
        /// </summary>
        public const int IDS_PATH = 1021;

        /// <summary>
        /// ID: 1022
        /// Enable Backup
        /// </summary>
        public const int IDS_BACKUP_ENABLED = 1022;

        /// <summary>
        /// ID: 1023
        /// Enable Backup
        /// </summary>
        public const int IDS_PURGE_ENABLE = 1023;

        /// <summary>
        /// ID: 1024
        /// Number of Days
        /// </summary>
        public const int IDS_PURGE_DAYS = 1024;

        /// <summary>
        /// ID: 1025
        /// Advanced download control: Select folder and recursively download:
        /// </summary>
        public const int IDS_WORKFLOW_ADVANCED_DOWNLOAD_DESCRIPTION = 1025;

        /// <summary>
        /// ID: 1026
        /// Enable
        /// </summary>
        public const int IDS_ENABLE_ADVANCED_DOWNLOAD = 1026;

        /// <summary>
        /// ID: 1027
        /// Select Folder
        /// </summary>
        public const int IDS_AUTHOR_ID = 1027;

        /// <summary>
        /// ID: 1028
        /// File Format
        /// </summary>
        public const int IDS_WORKTYPE_ID = 1028;

        /// <summary>
        /// ID: 1029
        /// Destination
        /// </summary>
        public const int IDS_DESTINATION1 = 1029;

        /// <summary>
        /// ID: 1030
        /// modify
        /// </summary>
        public const int IDS_OPTION_ITEM_MODIFY = 1030;

        /// <summary>
        /// ID: 1031
        /// Add Folder
        /// </summary>
        public const int IDS_AFD_BTN_ADD = 1031;

        /// <summary>
        /// ID: 1032
        /// Remove
        /// </summary>
        public const int IDS_VRLIST_REMOVE = 1032;

        /// <summary>
        /// ID: 1033
        /// Folder to be advanced downloaded
        /// </summary>
        public const int IDS_ADVANCEDDOWNLOAD_FOLDER_MSG = 1033;

        /// <summary>
        /// ID: 1034
        /// Advanced Download
        /// </summary>
        public const int IDS_RULE_SETTINGS_MESSAGE_ADVANCED_DOWNLOAD = 1034;


        /// <summary>
        /// ID: 1035
        /// Select the download destination folder
        /// </summary>
        public const int IDS_AUTHOR_RULE_DESTINATION_FOLDER = 1035;

        /// <summary>
        /// ID: 1036
        /// File Extension is same condition of other rules.\nSelect another File Extension.
        /// </summary>
        public const int IDS_WORKFLOW_CONDITION_OVERLAP_ERROR = 1036;

        /// <summary>
        /// ID: 1037
        /// No more folders can be added.
        /// </summary>
        public const int IDS_ERROR_REGISTERD_OVER = 1037;

        /// <summary>
        /// ID: 1038
        /// Select a UNC path.
        /// </summary>
        public const int IDS_SELECT_UNC_PATH = 1038;

        /// <summary>
        /// ID: 1039
        /// Enable Backup
        /// </summary>
        public const int IDS_ENABLE_LOG = 1039;

        /// <summary>
        /// ID: 1040
        /// WCS
        /// </summary>
        public const int IDS_WCS_PRODUCT_NAME = 1040;

        /// <summary>
        /// ID: 1041
        /// WD
        /// </summary>
        public const int IDS_WD_PRODUCT_NAME = 1041;

        /// <summary>
        /// ID: 1042
        /// Version
        /// </summary>
        public const int IDS_VERSION = 1042;

        /// <summary>
        /// ID: 1043
        /// Warning
        /// </summary>
        public const int IDS_WARNING = 1043;

        /// <summary>
        /// ID: 1044
        /// Settings
        /// </summary>
        public const int IDS_SETTINGS = 1044;

        /// <summary>
        /// ID: 1045
        /// Language Selection
        /// </summary>
        public const int IDS_USERSETTING_GENERAL_LANGUAGE_SELECTION = 1045;

        /// <summary>
        /// ID: 1046
        /// Changes will be applied after the application in restarted.
        /// </summary>
        public const int IDS_LANGUAGE_SELECTION_INFO = 1046;

        /// <summary>
        /// ID: 1047
        /// Warning
        /// </summary>
        public const int IDS_WARNING_MESSAGE = 1047;

        /// <summary>
        /// ID: 1048
        /// Error
        /// </summary>
        public const int IDS_ERROR = 1048;

        /// <summary>
        /// ID: 1049
        /// Exit
        /// </summary>
        public const int IDS_EXIT = 1049;

        /// <summary>
        /// ID: 1050
        /// Version Information
        /// </summary>
        public const int IDS_VERSION_INFORMATIOIN = 1050;

        /// <summary>
        /// ID: 1051
        /// Register New Folder
        /// </summary>
        public const int IDS_RULE_SETTING_DIALOG = 1051;

        /// <summary>
        /// ID: 1052
        /// Author
        /// </summary>
        public const int IDS_AUTHOR = 1052;

        /// <summary>
        /// ID: 1053
        /// Select in Options Folder wdWorkFlow.xml
        /// ShowDialog Type[WD] Setting Value
        /// </summary>
        public const int IDS_SHOW_DIALOG_COMMAND = 1053;

        /// <summary>
        /// ID: 1054
        /// :
        /// </summary>
        public const int IDS_COLON = 1054;

        /// <summary>
        /// ID: 1055
        /// Remove Folder
        /// </summary>
        public const int IDS_RULE_REMOVE = 1055;

        /// <summary>
        /// ID: 1056
        /// Incorrect Value
        /// </summary>
        public const int IDS_INCORRECT_VALUE_PORT = 1056;

        /// <summary>
        /// ID: 1057
        /// Failed to change port number.
        /// </summary>
        public const int IDS_ERROR_CHANGE_PORT = 1057;

        /// <summary>
        /// ID: 1058
        /// Startup
        /// </summary>
        public const int IDS_MENU_STARTUP = 1058;

        /// <summary>
        /// ID: 1059
        /// Device Management
        /// </summary>
        public const int IDS_SETTINGS_DEVICE_MANAGEMENT = 1059;

        /// <summary>
        /// ID: 1060
        /// Enable Device Management
        /// </summary>
        public const int IDS_SETTINGS_DEVICE_MANAGEMENT_ENABLE = 1060;

        /// <summary>
        /// ID: 1061
        /// Example: 192.168.1.10, 192.168.1.11
        /// </summary>
        public const int IDS_SETTINGS_DEVICE_MANAGEMENT_EXAMPLE = 1061;

        /// <summary>
        /// ID: 1062
        /// Address
        /// </summary>
        public const int IDS_SETTINGS_DEVICE_MANAGEMENT_ADDRESS = 1062;

        /// <summary>
        /// ID: 1063
        /// Test
        /// </summary>
        public const int IDS_SETTINGS_DEVICE_MANAGEMENT_TEST_BTN = 1063;

        /// <summary>
        /// ID: 1064
        /// IP address input, Communication verification successful
        /// </summary>
        public const int IDS_SETTINGS_DEVICE_MANAGEMENT_TEST_SUCCESS = 1064;

        /// <summary>
        /// ID: 1065
        /// Bad input of IP address, Communication verification failure
        /// </summary>
        public const int IDS_SETTINGS_DEVICE_MANAGEMENT_TEST_ERROR = 1065;

        /// <summary>
        /// ID: 1066
        /// Due to address acquisition failure, I changed the device management activation setting and changed the port number
        /// </summary>
        public const int IDS_SETTINGS_PORT_CANNOT_CHANGE = 1066;

        /// <summary>
        /// ID: 1067
        /// [Backup destination Folder] The specified folder does not exist
        /// </summary>
        public const int IDS_ERROR_NOT_EXIST_APPOINTED_FOLDER = 1067;

        /// <summary>
        /// ID: 1068
        /// Synchronize with ODMS backup policy
        /// </summary>
        public const int IDS_BACKUP_MODE_SYNC_ODMS = 1068;

        /// <summary>
        /// ID: 1069
        /// Keep individual backup sets
        /// </summary>
        public const int IDS_BACKUP_MODE_INDIVIDUAL = 1069;
    }
}
