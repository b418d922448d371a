/*
 * Holds fixed lookup tables that turn setting codes into PrideZo enum members, booleans or ushort
 * values. Most codes are decimal digit strings such as "0" or "10"; a few are lower-case names.
 * Every table is a static readonly Dictionary built once by the type initializer, so there is no
 * per-call state and no call order beyond the order of fields inside the class. A caller picks the
 * table for a setting and looks up its code. An absent code makes the indexer throw
 * KeyNotFoundException, or makes TryGetValue return false. A few scalar constants sit beside the
 * tables, including the error HRESULT stored through an unchecked cast, which as an int is
 * -2147418113.
 */
using System.Collections.Generic;

namespace Minoza.Audio.SCPCommunicator
{
    /// <summary>
    /// All members are static and are initialised in textual order when the class is first used. An
    /// exception in any initializer, such as a duplicate key in a collection initializer, surfaces
    /// as a TypeInitializationException and leaves the whole class unusable for the process. The
    /// readonly modifier only fixes each reference: Add or an indexer set through IDictionary would
    /// still change the shared table for every caller.
    /// </summary>
    internal static class SDKDef
    {
        /// <summary>
        /// Equals ushort.MaxValue, with all sixteen bits set. Because it is static readonly rather
        /// than const, it cannot appear in a switch case label or an attribute argument, and
        /// comparisons read the field at run time.
        /// </summary>
        internal static readonly ushort INVALID_VALUE = 65535;
        /// <summary>
        /// VARIANT_BOOL false in the COM convention is a 16-bit zero, which is why these fields are
        /// short.
        /// </summary>
        internal static readonly short VARIANT_FALSE = 0;
        /// <summary>
        /// VARIANT_BOOL true is -1 (0xFFFF as sixteen bits), not 1. This field must stay above
        /// enum_Variant: static initializers run in textual order, so a table built first would
        /// copy the field's default 0 and map "1" to false as well.
        /// </summary>
        internal static readonly short VARIANT_TRUE = -1;

        /// <summary>
        /// The HRESULT (E_UNEXPECTED) that the device library throws for an internal error.
        /// </summary>
        internal static readonly int ERRID_INTERNAL = unchecked((int)0x8000FFFF);

        /// <summary>
        /// Maps "0" and "1" to the VARIANT_BOOL values, so "1" yields -1 rather than 1. The values
        /// are copied into the dictionary when it is built, so it relies on the two fields above
        /// already being assigned.
        /// </summary>
        internal static readonly IDictionary<string, short> enum_Variant = new Dictionary<string, short>()
        {
            { "0",  VARIANT_FALSE },
            { "1",  VARIANT_TRUE }
        };

        /// <summary>
        /// Same keys as enum_Variant but yields a .NET bool. Keys are matched with the default
        /// ordinal, case-sensitive string comparer, so " 1" or "true" are not found.
        /// </summary>
        internal static readonly IDictionary<string, bool> enum_Bool = new Dictionary<string, bool>()
        {
            { "0",  false },
            { "1",  true }
        };

        /// <summary>
        /// "0" unlocks and "1" locks; like every string-keyed table here, any other code throws
        /// when looked up through the indexer.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaLock> enum_OaLock = new Dictionary<string, PrideZo.oaLock>()
        {
            { "0",  PrideZo.oaLock.OA_LOCK_UNLOCK },
            { "1",  PrideZo.oaLock.OA_LOCK_LOCK }
        };

        /// <summary>
        /// Keys are minute counts that match the member names, not a 0-based index: "30" gives the
        /// 30-minute mode and "60" the one-hour mode, while a code such as "1" or "15" has no
        /// entry.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaPowerSaveModes> enum_Menu_General_PowerSaveMode = new Dictionary<string, PrideZo.oaPowerSaveModes>()
        {
            { "0",  PrideZo.oaPowerSaveModes.OA_POWER_SAVEMODES_OFF },
            { "5",  PrideZo.oaPowerSaveModes.OA_POWER_SAVEMODES_5MIN },
            { "10", PrideZo.oaPowerSaveModes.OA_POWER_SAVEMODES_10MIN },
            { "30", PrideZo.oaPowerSaveModes.OA_POWER_SAVEMODES_30MIN },
            { "60", PrideZo.oaPowerSaveModes.OA_POWER_SAVEMODES_1H }
        };

        /// <summary>
        /// Only two codes: "0" selects the MODE4 member and "1" the MODE1 member, so the code digit
        /// does not match the number in the member name.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaUSBModes> enum_Menu_General_USBMode = new Dictionary<string, PrideZo.oaUSBModes>()
        {
            { "0",  PrideZo.oaUSBModes.OA_USB_MODES_MODE4 },
            { "1",  PrideZo.oaUSBModes.OA_USB_MODES_MODE1 }
        };

        /// <summary>
        /// "0" gives removable media and "1" built-in media.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaMediaType> enum_Menu_General_MediaType = new Dictionary<string, PrideZo.oaMediaType>()
        {
            { "0",  PrideZo.oaMediaType.OA_MEDIATYPE_REMOVABLE },
            { "1",  PrideZo.oaMediaType.OA_MEDIATYPE_BUILTIN }
        };

        /// <summary>
        /// The values are reversed relative to enum_Bool: "0" yields true and "1" yields false.
        /// Reading this setting through enum_Bool instead would invert the result.
        /// </summary>
        internal static readonly IDictionary<string, bool> enum_Advanced_General_EnableRemovableMedia = new Dictionary<string, bool>()
        {
            { "0",  true },
            { "1",  false }
        };

        /// <summary>
        /// Codes start at "1" (slowest) and run to "5" (fastest); there is no "0" entry, so that
        /// code throws on indexer lookup.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaCueReviewSpeed> enum_Menu_General_CueReview_Speed = new Dictionary<string, PrideZo.oaCueReviewSpeed>()
        {
            { "1",  PrideZo.oaCueReviewSpeed.OA_CUEREV_SPEED_SLOWEST },
            { "2",  PrideZo.oaCueReviewSpeed.OA_CUEREV_SPEED_SLOW },
            { "3",  PrideZo.oaCueReviewSpeed.OA_CUEREV_SPEED_STANDARD },
            { "4",  PrideZo.oaCueReviewSpeed.OA_CUEREV_SPEED_FAST },
            { "5",  PrideZo.oaCueReviewSpeed.OA_CUEREV_SPEED_FASTEST }
        };

        /// <summary>
        /// Three volume levels keyed "1" to "3", each code equal to the number in its member name;
        /// there is no "0" entry.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaBeepSounds> enum_Menu_General_BeepSound = new Dictionary<string, PrideZo.oaBeepSounds>()
        {
            { "1",  PrideZo.oaBeepSounds.OA_BEEPSOUND_VOLUME1 },
            { "2",  PrideZo.oaBeepSounds.OA_BEEPSOUND_VOLUME2 },
            { "3",  PrideZo.oaBeepSounds.OA_BEEPSOUND_VOLUME3 }
        };

        /// <summary>
        /// Codes are 0-based indexes: "0" gives the 1-second skip, "1" 3 seconds and "2" 5 seconds,
        /// so the code never equals the number of seconds.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaReviewSkip> enum_Menu_General_ReviewSkip = new Dictionary<string, PrideZo.oaReviewSkip>()
        {
            { "0",  PrideZo.oaReviewSkip.OA_REVIEW_SKIP_1SEC },
            { "1",  PrideZo.oaReviewSkip.OA_REVIEW_SKIP_3SEC },
            { "2",  PrideZo.oaReviewSkip.OA_REVIEW_SKIP_5SEC }
        };

        /// <summary>
        /// Seven recording formats keyed "0" to "6". The order is not grouped by codec: for
        /// instance, "5" is mono PCM after the MP3 entries at "3" and "4", so read the table entry
        /// by entry rather than inferring a pattern.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaRecordingFormats> enum_Menu_Recording_Format = new Dictionary<string, PrideZo.oaRecordingFormats>()
        {
            { "0",  PrideZo.oaRecordingFormats.OA_RECORDING_FORMATS_DSS_QP },
            { "1",  PrideZo.oaRecordingFormats.OA_RECORDING_FORMATS_DSS_SP },
            { "2",  PrideZo.oaRecordingFormats.OA_RECORDING_FORMATS_PCM_S },
            { "3",  PrideZo.oaRecordingFormats.OA_RECORDING_FORMATS_MP3_256 },
            { "4",  PrideZo.oaRecordingFormats.OA_RECORDING_FORMATS_MP3_128 },
            { "5",  PrideZo.oaRecordingFormats.OA_RECORDING_FORMATS_PCM_M },
            { "6",  PrideZo.oaRecordingFormats.OA_RECORDING_FORMATS_MP3_64_M }
        };

        /// <summary>
        /// Four sensitivity modes keyed "0" to "3", with the automatic mode last at "3".
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaMicrophoneSensitivity> enum_Menu_Recording_MicrophoneSensitivity = new Dictionary<string, PrideZo.oaMicrophoneSensitivity>()
        {
            { "0",  PrideZo.oaMicrophoneSensitivity.OA_MICSENSE_DICTATION },
            { "1",  PrideZo.oaMicrophoneSensitivity.OA_MICSENSE_CONFERENCE },
            { "2",  PrideZo.oaMicrophoneSensitivity.OA_MICSENSE_CLOSETALK },
            { "3",  PrideZo.oaMicrophoneSensitivity.OA_MICSENSE_AUTO }
        };

        /// <summary>
        /// Three microphone modes: "0" is conference, and "1" and "2" are the two dictation
        /// variants.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaMicrophoneMode> enum_Menu_General_Recording_MicrophoneMode = new Dictionary<string, PrideZo.oaMicrophoneMode>()
        {
            { "0",  PrideZo.oaMicrophoneMode.OA_MICROPHONEMODE_CONFERENCE },
            { "1",  PrideZo.oaMicrophoneMode.OA_MICROPHONEMODE_DICTATION1 },
            { "2",  PrideZo.oaMicrophoneMode.OA_MICROPHONEMODE_DICTATION2 }
        };

        /// <summary>
        /// Six backlight durations keyed "0" to "5", ascending from 5 seconds to 5 minutes; for
        /// example, "3" gives one minute.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaLightningTime> enum_Menu_Display_LightingTime = new Dictionary<string, PrideZo.oaLightningTime>()
        {
            { "0",  PrideZo.oaLightningTime.OA_LIGHTNING_TIME_5SEC },
            { "1",  PrideZo.oaLightningTime.OA_LIGHTNING_TIME_10SEC },
            { "2",  PrideZo.oaLightningTime.OA_LIGHTNING_TIME_30SEC },
            { "3",  PrideZo.oaLightningTime.OA_LIGHTNING_TIME_1MIN },
            { "4",  PrideZo.oaLightningTime.OA_LIGHTNING_TIME_2MIN },
            { "5",  PrideZo.oaLightningTime.OA_LIGHTNING_TIME_5MIN }
        };

        /// <summary>
        /// Dim-light durations ascend from 30 seconds at "0" to 5 minutes at "3"; "4" is the
        /// always-on member rather than a longer time.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDimLightTime> enum_Menu_Display_DimLight_Time = new Dictionary<string, PrideZo.oaDimLightTime>()
        {
            { "0",  PrideZo.oaDimLightTime.OA_DIMLIGHT_TIME_30SEC },
            { "1",  PrideZo.oaDimLightTime.OA_DIMLIGHT_TIME_1MIN },
            { "2",  PrideZo.oaDimLightTime.OA_DIMLIGHT_TIME_2MIN },
            { "3",  PrideZo.oaDimLightTime.OA_DIMLIGHT_TIME_5MIN },
            { "4",  PrideZo.oaDimLightTime.OA_DIMLIGHT_TIME_ALWAYS_ON }
        };

        /// <summary>
        /// Three brightness levels keyed "0" to "2", from darkest to brightest.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaBrightness> enum_Menu_Display_Brightness = new Dictionary<string, PrideZo.oaBrightness>()
        {
            { "0",  PrideZo.oaBrightness.OA_BRIGHTNESS_DARKEST },
            { "1",  PrideZo.oaBrightness.OA_BRIGHTNESS_STANDARD },
            { "2",  PrideZo.oaBrightness.OA_BRIGHTNESS_BRIGHTEST }
        };

        /// <summary>
        /// "0" turns the LED off and "1" to "5" pick a colour, so code zero is not a colour.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaLEDColor> enum_Advanced_Display_LEDColor = new Dictionary<string, PrideZo.oaLEDColor>()
        {
            { "0",  PrideZo.oaLEDColor.OA_LEDCOLOR_OFF },
            { "1",  PrideZo.oaLEDColor.OA_LEDCOLOR_RED },
            { "2",  PrideZo.oaLEDColor.OA_LEDCOLOR_BLUE },
            { "3",  PrideZo.oaLEDColor.OA_LEDCOLOR_GREEN },
            { "4",  PrideZo.oaLEDColor.OA_LEDCOLOR_ORANGE },
            { "5",  PrideZo.oaLEDColor.OA_LEDCOLOR_YELLOW }
        };

        /// <summary>
        /// Date order keyed "0" to "2": month-day-year, year-month-day, then day-month-year.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDateFormat> enum_Menu_Display_DateFormat = new Dictionary<string, PrideZo.oaDateFormat>()
        {
            { "0",  PrideZo.oaDateFormat.OA_DATEFORMAT_MDY },
            { "1",  PrideZo.oaDateFormat.OA_DATEFORMAT_YMD },
            { "2",  PrideZo.oaDateFormat.OA_DATEFORMAT_DMY }
        };

        /// <summary>
        /// "0" gives the 12-hour clock and "1" the 24-hour clock.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaTimeFormat> enum_Menu_Display_TimeFormat = new Dictionary<string, PrideZo.oaTimeFormat>()
        {
            { "0",  PrideZo.oaTimeFormat.OA_TIMEFORMAT_12H },
            { "1",  PrideZo.oaTimeFormat.OA_TIMEFORMAT_24H }
        };

        /// <summary>
        /// Eleven display languages keyed "0" to "10". Because "10" is a two-character key, callers
        /// must pass the whole decimal text, not a single character.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaLanguages> enum_Menu_Display_Language = new Dictionary<string, PrideZo.oaLanguages>()
        {
            { "0",  PrideZo.oaLanguages.OA_LANGUAGES_EN },
            { "1",  PrideZo.oaLanguages.OA_LANGUAGES_FR },
            { "2",  PrideZo.oaLanguages.OA_LANGUAGES_DE },
            { "3",  PrideZo.oaLanguages.OA_LANGUAGES_ES },
            { "4",  PrideZo.oaLanguages.OA_LANGUAGES_RU },
            { "5",  PrideZo.oaLanguages.OA_LANGUAGES_DU },
            { "6",  PrideZo.oaLanguages.OA_LANGUAGES_CZ },
            { "7",  PrideZo.oaLanguages.OA_LANGUAGES_DA },
            { "8",  PrideZo.oaLanguages.OA_LANGUAGES_SW },
            { "9",  PrideZo.oaLanguages.OA_LANGUAGES_PO },
            { "10", PrideZo.oaLanguages.OA_LANGUAGES_IT }
        };

        /// <summary>
        /// "0" keeps the default splash and "1" selects the custom one.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaSplash> enum_Advanced_General_SplashMessage_Type = new Dictionary<string, PrideZo.oaSplash>()
        {
            { "0",  PrideZo.oaSplash.OA_SPLASH_DEFAULT },
            { "1",  PrideZo.oaSplash.OA_SPLASH_CUSTOM }
        };

        /// <summary>
        /// Fourteen entries keyed "0" to "13": blank, author ID and work type, then option items
        /// where key n gives option item n minus 2 ("3" gives item 1, "12" gives item 10), and
        /// finally "13", the file name.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDisplayItem> enum_Advanced_Display_UpperArea = new Dictionary<string, PrideZo.oaDisplayItem>()
        {
            { "0",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_BLANK },
            { "1",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_AUTHORID },
            { "2",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_WORKTYPE },
            { "3",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM1 },
            { "4",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM2 },
            { "5",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM3 },
            { "6",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM4 },
            { "7",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM5 },
            { "8",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM6 },
            { "9",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM7 },
            { "10", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM8 },
            { "11", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM9 },
            { "12", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM10 },
            { "13", PrideZo.oaDisplayItem.OA_DISPLAYITEM_FILENAME }
        };

        /// <summary>
        /// Same layout as the upper-area table but it stops at "12" with thirteen entries, so the
        /// file-name code "13" has no entry here.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDisplayItem> enum_Advanced_Display_MiddleArea = new Dictionary<string, PrideZo.oaDisplayItem>()
        {
            { "0",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_BLANK },
            { "1",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_AUTHORID },
            { "2",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_WORKTYPE },
            { "3",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM1 },
            { "4",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM2 },
            { "5",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM3 },
            { "6",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM4 },
            { "7",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM5 },
            { "8",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM6 },
            { "9",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM7 },
            { "10", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM8 },
            { "11", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM9 },
            { "12", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM10 }
        };

        /// <summary>
        /// Extends the upper-area layout to sixteen entries: "13" is the file name, "14" the
        /// recording time and "15" the level meter. The last two codes are absent from the other
        /// two area tables.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDisplayItem> enum_Advanced_Display_LowerArea = new Dictionary<string, PrideZo.oaDisplayItem>()
        {
            { "0",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_BLANK },
            { "1",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_AUTHORID },
            { "2",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_WORKTYPE },
            { "3",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM1 },
            { "4",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM2 },
            { "5",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM3 },
            { "6",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM4 },
            { "7",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM5 },
            { "8",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM6 },
            { "9",  PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM7 },
            { "10", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM8 },
            { "11", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM9 },
            { "12", PrideZo.oaDisplayItem.OA_DISPLAYITEM_OPTIONITEM10 },
            { "13", PrideZo.oaDisplayItem.OA_DISPLAYITEM_FILENAME },
            { "14", PrideZo.oaDisplayItem.OA_DISPLAYITEM_RECORDINGTIME },
            { "15", PrideZo.oaDisplayItem.OA_DISPLAYITEM_LEVELMETER }
        };

        /// <summary>
        /// Twelve entries: "0" is date and time, "1" is work type, and from "2" on key n gives
        /// option item n minus 1 ("2" gives item 1, "11" gives item 10). This offset differs from
        /// the display-area tables, where option item 1 sits at "3".
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaFileInformation> enum_Advanced_Display_FileInformation = new Dictionary<string, PrideZo.oaFileInformation>()
        {
            { "0",  PrideZo.oaFileInformation.OA_FILEINFORMATION_DATETIME },
            { "1",  PrideZo.oaFileInformation.OA_FILEINFORMATION_WORKTYPE },
            { "2",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM1 },
            { "3",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM2 },
            { "4",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM3 },
            { "5",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM4 },
            { "6",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM5 },
            { "7",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM6 },
            { "8",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM7 },
            { "9",  PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM8 },
            { "10", PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM9 },
            { "11", PrideZo.oaFileInformation.OA_FILEINFORMATION_OPTIONITEM10 }
        };

        /// <summary>
        /// "0" asks for the PIN at power-on only, and "1" at power-on and on wake-up.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaPINAuthModes> enum_Advanced_Security_Authentication_PINAuthMode = new Dictionary<string, PrideZo.oaPINAuthModes>()
        {
            { "0",  PrideZo.oaPINAuthModes.OA_PIN_AUTHMODES_POWERON },
            { "1",  PrideZo.oaPINAuthModes.OA_PIN_AUTHMODES_POWERON_AND_WAKEUP }
        };

        /// <summary>
        /// Recording operations keyed "0" to "2": overwrite, append and insert.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaRecordingOperations> enum_Advanced_Dictation_RecordingOperation = new Dictionary<string, PrideZo.oaRecordingOperations>()
        {
            { "0",  PrideZo.oaRecordingOperations.OA_RECORDING_OPERATIONS_OVERWRITE },
            { "1",  PrideZo.oaRecordingOperations.OA_RECORDING_OPERATIONS_APPEND },
            { "2",  PrideZo.oaRecordingOperations.OA_RECORDING_OPERATIONS_INSERT }
        };

        /// <summary>
        /// "0" selects the ALL download member and "1" the finished-files member.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDownloadFileTypes> enum_Advanced_Dictation_DownloadFileType = new Dictionary<string, PrideZo.oaDownloadFileTypes>()
        {
            { "0",  PrideZo.oaDownloadFileTypes.OA_DOWNLOAD_FILETYPES_ALL },
            { "1",  PrideZo.oaDownloadFileTypes.OA_DOWNLOAD_FILETYPES_FIHISHED }
        };

        /// <summary>
        /// "0" selects the DSS mode and "1" the DSS Pro mode.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDSSModes> enum_Advanced_Dictation_DSSMode = new Dictionary<string, PrideZo.oaDSSModes>()
        {
            { "0",  PrideZo.oaDSSModes.OA_DSS_MODES_DSS },
            { "1",  PrideZo.oaDSSModes.OA_DSS_MODES_DSS_PRO }
        };

        /// <summary>
        /// Unlike most tables, the keys are lower-case names rather than digits, "type_a" to
        /// "type_c"; "Type_A" or "A" are not found.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaSliderTypes> enum_Advanced_FunctionButton_SliderType = new Dictionary<string, PrideZo.oaSliderTypes>()
        {
            { "type_a",  PrideZo.oaSliderTypes.OA_SLIDER_TYPES_TYPEA },
            { "type_b",  PrideZo.oaSliderTypes.OA_SLIDER_TYPES_TYPEB },
            { "type_c",  PrideZo.oaSliderTypes.OA_SLIDER_TYPES_TYPEC }
        };

        /// <summary>
        /// "0" maps to short-press and "1" to continuous-press record button behaviour.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaRecButtonMode> enum_Advanced_FunctionButton_RecButtonMode = new Dictionary<string, PrideZo.oaRecButtonMode>()
        {
            { "0",  PrideZo.oaRecButtonMode.OA_RECBUTTON_MODE_SHORT_PRESS },
            { "1",  PrideZo.oaRecButtonMode.OA_RECBUTTON_MODE_CONTINUOUS_PRESS }
        };

        /// <summary>
        /// Function choices for the new mode: eleven entries keyed "0" to "7" and "9" to "11".
        /// There is no "8", so looking it up through the indexer throws KeyNotFoundException. The
        /// same code means different members in the other per-mode tables, so a code only has
        /// meaning together with its table.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDvrFunctionID> enum_Advanced_FunctionButton_Function_NewMode = new Dictionary<string, PrideZo.oaDvrFunctionID>()
        {
            { "0",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FOLDER },
            { "1",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_PRIORITY },
            { "2",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INFORMATION },
            { "3",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_REC_MODE },
            { "4",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_MICSENSE },
            { "5",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_VCVA },
            { "6",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FOLDER_COPY },
            { "7",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_ALL_COPY },
            { "9",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_DISABLE },
            { "10", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_MICMODE },
            { "11", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_LIST }
        };

        /// <summary>
        /// Stop-mode function choices: eighteen entries keyed "0" to "13" and "15" to "18", with no
        /// "14". Codes do not line up with the new-mode table: "3" gives pending here but the
        /// recording-mode function there.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDvrFunctionID> enum_Advanced_FunctionButton_Function_StopMode = new Dictionary<string, PrideZo.oaDvrFunctionID>()
        {
            { "0",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FOLDER },
            { "1",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_PRIORITY },
            { "2",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INFORMATION },
            { "3",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_PENDING },
            { "4",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FILE_LOCK },
            { "5",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INSERT },
            { "6",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_MICSENSE },
            { "7",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_VCVA },
            { "8",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_NEW },
            { "9",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FILE_COPY },
            { "10", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FOLDER_COPY },
            { "11", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_ALL_COPY },
            { "12", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INDEX },
            { "13", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_AUTO_VR },
            { "15", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_DISABLE },
            { "16", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_MICMODE },
            { "17", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_LIST },
            { "18", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_SEND }
        };

        /// <summary>
        /// Recording-mode choices keyed "0" to "3". Disable sits at "2" here, whereas the play-mode
        /// table has it at "7".
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDvrFunctionID> enum_Advanced_FunctionButton_Function_RecMode = new Dictionary<string, PrideZo.oaDvrFunctionID>()
        {
            { "0",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_VERBAL },
            { "1",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INDEX },
            { "2",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_DISABLE },
            { "3",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_DISPLAY }
        };

        /// <summary>
        /// Play-mode choices keyed "0" to "7", with disable as the last code, "7".
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDvrFunctionID> enum_Advanced_FunctionButton_Function_PlayMode = new Dictionary<string, PrideZo.oaDvrFunctionID>()
        {
            { "0",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INSERT },
            { "1",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_SPEED },
            { "2",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INDEX },
            { "3",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_PENDING },
            { "4",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_PRIORITY },
            { "5",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FILE_LOCK },
            { "6",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_AUTO_VR },
            { "7",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_DISABLE }
        };

        /// <summary>
        /// List-mode choices keyed "0" to "11", with disable again last at "11".
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDvrFunctionID> enum_Advanced_FunctionButton_Function_ListMode = new Dictionary<string, PrideZo.oaDvrFunctionID>()
        {
            { "0",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_LIST },
            { "1",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FILTER },
            { "2",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_PRIORITY },
            { "3",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_SEND },
            { "4",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_INFORMATION },
            { "5",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_PENDING },
            { "6",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FILE_LOCK },
            { "7",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FILE_COPY },
            { "8",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_FOLDER_COPY },
            { "9",  PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_ALL_COPY },
            { "10", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_AUTO_VR },
            { "11", PrideZo.oaDvrFunctionID.OA_DVR_FUNCID_DISABLE }
        };

        /// <summary>
        /// "0" sets hands-free operation for dictation and "1" for transcription.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaHandsFreeOperation> enum_Advanced_HandsFree_OperationType = new Dictionary<string, PrideZo.oaHandsFreeOperation>()
        {
            { "0",  PrideZo.oaHandsFreeOperation.OA_HANDSFREE_OPERATION_DICTATION },
            { "1",  PrideZo.oaHandsFreeOperation.OA_HANDSFREE_OPERATION_TRANSCRIPTION }
        };

        /// <summary>
        /// "0" is continuous press and "1" short press, the reverse of the record-button table,
        /// where "0" is short press.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaFootPedalOperation> enum_Advanced_HandsFree_FootPedalOperation = new Dictionary<string, PrideZo.oaFootPedalOperation>()
        {
            { "0",  PrideZo.oaFootPedalOperation.OA_FOOTPEDAL_OPERATION_CONTINUOUS_PRESS },
            { "1",  PrideZo.oaFootPedalOperation.OA_FOOTPEDAL_OPERATION_SHORT_PRESS }
        };

        /// <summary>
        /// Fourteen codes, "0" to "13", but only eleven distinct members: rewind appears under "0"
        /// and "3", and fast-forward under "2", "7" and "8". Looking up by code gives one member,
        /// but searching the values to turn a member back into a code has more than one answer.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaHandsFreeFunctionID> enum_Advanced_HandsFree_Function = new Dictionary<string, PrideZo.oaHandsFreeFunctionID>()
        {
            { "0",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_REW },
            { "1",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_PLAY },
            { "2",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_FF },
            { "3",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_REW },
            { "4",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_REC },
            { "5",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_NEW },
            { "6",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_DISABLE },
            { "7",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_FF },
            { "8",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_FF },
            { "9",  PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_INSERT },
            { "10", PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_STOP },
            { "11", PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_EOF_BOF },
            { "12", PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_INDEX },
            { "13", PrideZo.oaHandsFreeFunctionID.OA_HANDSFREE_FUNCID_PRIORITY }
        };

        /// <summary>
        /// Encryption strength keyed "1" for 128 and "2" for 256; there is no "0" entry.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaEncryptionLevels> enum_Advanced_FolderPropertyList_FolderProperty_Level = new Dictionary<string, PrideZo.oaEncryptionLevels>()
        {
            { "1",  PrideZo.oaEncryptionLevels.OA_ENCRYPTION_LEVELS_128 },
            { "2",  PrideZo.oaEncryptionLevels.OA_ENCRYPTION_LEVELS_256 }
        };

        /// <summary>
        /// "0" turns automatic voice recognition off for the folder and "1" turns it on.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaFolderVoiceRecognition> enum_Advanced_FolderPropertyList_FolderProperty_Voice = new Dictionary<string, PrideZo.oaFolderVoiceRecognition>()
        {
            { "0",  PrideZo.oaFolderVoiceRecognition.OA_AUTO_VOICERECOGNITION_OFF },
            { "1",  PrideZo.oaFolderVoiceRecognition.OA_AUTO_VOICERECOGNITION_ON }
        };

        /// <summary>
        /// Seven folder keys, "foldera" to "folderg", all lower case. The same keys index
        /// string_FolderName, so a new folder needs an entry in both tables to be found in each.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDeviceFolder> enum_DeviceFolder = new Dictionary<string, PrideZo.oaDeviceFolder>()
        {
            { "foldera",  PrideZo.oaDeviceFolder.OA_DEVICE_FOLDER_A },
            { "folderb",  PrideZo.oaDeviceFolder.OA_DEVICE_FOLDER_B },
            { "folderc",  PrideZo.oaDeviceFolder.OA_DEVICE_FOLDER_C },
            { "folderd",  PrideZo.oaDeviceFolder.OA_DEVICE_FOLDER_D },
            { "foldere",  PrideZo.oaDeviceFolder.OA_DEVICE_FOLDER_E },
            { "folderf",  PrideZo.oaDeviceFolder.OA_DEVICE_FOLDER_F },
            { "folderg",  PrideZo.oaDeviceFolder.OA_DEVICE_FOLDER_G }
        };

        /// <summary>
        /// Gives the capitalised folder label for the same lower-case keys as enum_DeviceFolder;
        /// for example, "folderc" gives "FolderC".
        /// </summary>
        internal static readonly IDictionary<string, string> string_FolderName = new Dictionary<string, string>()
        {
            { "foldera", "FolderA" },
            { "folderb", "FolderB" },
            { "folderc", "FolderC" },
            { "folderd", "FolderD" },
            { "foldere", "FolderE" },
            { "folderf", "FolderF" },
            { "folderg", "FolderG" }
        };

        /// <summary>
        /// Keys are the five mode names. Each has a per-mode function table above whose field name
        /// ends in the same mode, such as "stopmode" and
        /// enum_Advanced_FunctionButton_Function_StopMode.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaFunctionButtonMode> enum_FunctionButtonMode = new Dictionary<string, PrideZo.oaFunctionButtonMode>()
        {
            { "newmode",  PrideZo.oaFunctionButtonMode.OA_FUNCBUTTON_MODE_NEW },
            { "stopmode",  PrideZo.oaFunctionButtonMode.OA_FUNCBUTTON_MODE_STOP },
            { "recmode",  PrideZo.oaFunctionButtonMode.OA_FUNCBUTTON_MODE_REC },
            { "playmode",  PrideZo.oaFunctionButtonMode.OA_FUNCBUTTON_MODE_PLAY },
            { "listmode",   PrideZo.oaFunctionButtonMode.OA_FUNCBUTTON_MODE_LIST }
        };

        /// <summary>
        /// Eight button keys but seven distinct members: "bottom" and "middle" both give the listen
        /// button. "f1" to "f3" give function buttons A to C.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaButtonID> enum_ButtonID = new Dictionary<string, PrideZo.oaButtonID>()
        {
            { "f1",  PrideZo.oaButtonID.OA_BUTTONID_FUNC_A },
            { "f2",  PrideZo.oaButtonID.OA_BUTTONID_FUNC_B },
            { "f3",  PrideZo.oaButtonID.OA_BUTTONID_FUNC_C },
            { "left",  PrideZo.oaButtonID.OA_BUTTONID_FS_FF },
            { "right",  PrideZo.oaButtonID.OA_BUTTONID_FS_REW },
            { "top",  PrideZo.oaButtonID.OA_BUTTONID_FS_TOP },
            { "bottom",  PrideZo.oaButtonID.OA_BUTTONID_FS_LISTEN },
            { "middle",  PrideZo.oaButtonID.OA_BUTTONID_FS_LISTEN }
        };

        /// <summary>
        /// Keys are full setting names, not codes, each starting with "general2_alarm_"; a key
        /// without that prefix, or with different case, is not found.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaBeepEvents> enum_Advanced_General_BeepEventType = new Dictionary<string, PrideZo.oaBeepEvents>()
        {
            { "general2_alarm_error",  PrideZo.oaBeepEvents.OA_BEEPEVENTS_ERROR },
            { "general2_alarm_notice",  PrideZo.oaBeepEvents.OA_BEEPEVENTS_NOTIFICATION },
            { "general2_alarm_record",  PrideZo.oaBeepEvents.OA_BEEPEVENTS_RECORDING_START_STOP },
            { "general2_alarm_end",  PrideZo.oaBeepEvents.OA_BEEPEVENTS_PRE_END },
            { "general2_alarm_keypress",  PrideZo.oaBeepEvents.OA_BEEPEVENTS_BUTTON_OPERATION }
        };

        /// <summary>
        /// Keyed by int rather than string, so callers must pass a parsed number, not text: 0 is
        /// unsupported, 1 batch and 2 individual.
        /// </summary>
        internal static readonly IDictionary<int, PrideZo.oaBarcodeOption> enum_Advanced_WorktypeList_WorkType_BarcodeInputOption = new Dictionary<int, PrideZo.oaBarcodeOption>()
        {
            { 0,  PrideZo.oaBarcodeOption.OA_BARCODE_UNSUPPORTED },
            { 1,  PrideZo.oaBarcodeOption.OA_BARCODE_BATCH },
            { 2,  PrideZo.oaBarcodeOption.OA_BARCODE_INDIVIDUAL }
        };

        /// <summary>
        /// Also int-keyed: 0 is default, 1 blank and 2 last value. The trailing comma after the
        /// last entry is legal in a collection initializer.
        /// </summary>
        internal static readonly IDictionary<int, PrideZo.oaOptionItemInitialValue> enum_Advanced_WorktypeList_WorkType_InitailValue = new Dictionary<int, PrideZo.oaOptionItemInitialValue>()
        {
            { 0,  PrideZo.oaOptionItemInitialValue.OA_OPTIONITEM_INITIALVALUE_DEFAULT },
            { 1,  PrideZo.oaOptionItemInitialValue.OA_OPTIONITEM_INITIALVALUE_BLANK },
            { 2,  PrideZo.oaOptionItemInitialValue.OA_OPTIONITEM_INITIALVALUE_LASTVALUE },
        };

        /// <summary>
        /// "0" turns deletion after sending off, "1" deletes after sending and "2" deletes after a
        /// number of days.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaSendDeleteCondition> enum_Advanced_Send_Delete_Condition = new Dictionary<string, PrideZo.oaSendDeleteCondition>()
        {
            { "0",  PrideZo.oaSendDeleteCondition.OA_SENDDELETE_OFF },
            { "1",  PrideZo.oaSendDeleteCondition.OA_SENDDELETE_AFTER_SEND },
            { "2",  PrideZo.oaSendDeleteCondition.OA_SENDDELETE_AFTER_DAYS }
        };

        /// <summary>
        /// Connection security keyed "0" to "2": none, SSL/TLS and STARTTLS.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaProfileSecurityType> enum_Advanced_MailProfileList_IncomingServer = new Dictionary<string, PrideZo.oaProfileSecurityType>()
        {
            { "0",  PrideZo.oaProfileSecurityType.OA_PROFILE_SECURITY_NONE },
            { "1",  PrideZo.oaProfileSecurityType.OA_PROFILE_SECURITY_SSL_TLS },
            { "2",  PrideZo.oaProfileSecurityType.OA_PROFILE_SECURITY_STARTTLS }
        };

        /// <summary>
        /// Account type codes are plain ushort values rather than enum members; SMTP is 0.
        /// </summary>
        internal static readonly ushort AccountTypeSMTP = 0;
        /// <summary>
        /// Web mail is 1. Both fields must stay above enum_Advanced_MailProfileList_AccountType,
        /// which copies them when it is built; moved below it, "1" would copy the default 0 and
        /// both codes would mean SMTP.
        /// </summary>
        internal static readonly ushort AccountTypeWebMail = 1;

        /// <summary>
        /// Maps "0" and "1" to the two ushort constants above, so the result equals the numeric
        /// value of the code itself.
        /// </summary>
        internal static readonly IDictionary<string, ushort> enum_Advanced_MailProfileList_AccountType = new Dictionary<string, ushort>()
        {
            { "0",  AccountTypeSMTP },
            { "1",  AccountTypeWebMail }
        };

        /// <summary>
        /// "0" selects the LOGON authentication member and "1" the POP_SMTP member.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaProfileSMTPAuthenticationType> enum_Advanced_MailProfileList_SMTPAuthenticationType = new Dictionary<string, PrideZo.oaProfileSMTPAuthenticationType>()
        {
            { "0",  PrideZo.oaProfileSMTPAuthenticationType.OA_PROFILE_SMTP_AUTHENTICATION_LOGON },
            { "1",  PrideZo.oaProfileSMTPAuthenticationType.OA_PROFILE_SMTP_AUTHENTICATION_POP_SMTP }
        };

        /// <summary>
        /// "0" never deletes, "1" deletes after download and "2" deletes after transcription.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaDownloadDeleteCondition> enum_Advanced_Download_Delete_Condition = new Dictionary<string, PrideZo.oaDownloadDeleteCondition>()
        {
            { "0",  PrideZo.oaDownloadDeleteCondition.OA_DELETE_OFF },
            { "1",  PrideZo.oaDownloadDeleteCondition.OA_DELETE_AFTER_DOWNLOAD },
            { "2",  PrideZo.oaDownloadDeleteCondition.OA_DELETE_AFTER_TRANSCRIPTION }
        };

        /// <summary>
        /// Keys are capitalised English words, not digits, and matching is case-sensitive: "Hyphen"
        /// is found but "hyphen" is not.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaRenameSeparator> string_Advanced_Download_RenameSeparator = new Dictionary<string, PrideZo.oaRenameSeparator>()
        {
            { "Underscore",  PrideZo.oaRenameSeparator.OA_RENAME_SEPARATOR_UNDERSCORE },
            { "Hyphen",  PrideZo.oaRenameSeparator.OA_RENAME_SEPARATOR_HYPHEN },
            { "Period",  PrideZo.oaRenameSeparator.OA_RENAME_SEPARATOR_PERIOD },
            { "Space",  PrideZo.oaRenameSeparator.OA_RENAME_SEPARATOR_SPACE },
            { "None",  PrideZo.oaRenameSeparator.OA_RENAME_SEPARATOR_NONE }
        };

        /// <summary>
        /// "0" keeps the default quality and "1" selects the 22 kHz, 16-bit mono member.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaWAVConversionSoundQuality> enum_Advanced_Download_WAVConversionSoundQuality = new Dictionary<string, PrideZo.oaWAVConversionSoundQuality>()
        {
            { "0", PrideZo.oaWAVConversionSoundQuality.OA_WAVCONVERSION_SOUNDQUALITY_DEFAULT },
            { "1", PrideZo.oaWAVConversionSoundQuality.OA_WAVCONVERSION_SOUNDQUALITY_22kHz_16bit_MONO }
        };

        // NetWork
        internal static readonly IDictionary<string, PrideZo.oaIPAddressAssignment> enum_Advanced_NetworkList_assignment = new Dictionary<string, PrideZo.oaIPAddressAssignment>()
        {
            { "0", PrideZo.oaIPAddressAssignment.OA_NETWORK_IPADDRESS_DHCP },
            { "1", PrideZo.oaIPAddressAssignment.OA_NETWORK_IPADDRESS_STATIC }
        };

        /// <summary>
        /// Wireless security type keyed "0" to "3": none, WEP, WPA2-PSK and IEEE 802.1X.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaNetworkSecurityType> enum_Advanced_NetworkList_Security_securityType = new Dictionary<string, PrideZo.oaNetworkSecurityType>()
        {
            { "0", PrideZo.oaNetworkSecurityType.OA_NETWORK_SECURITY_NONE },
            { "1", PrideZo.oaNetworkSecurityType.OA_NETWORK_SECURITY_WEP },
            { "2", PrideZo.oaNetworkSecurityType.OA_NETWORK_SECURITY_WPA2_PSK },
            { "3", PrideZo.oaNetworkSecurityType.OA_NETWORK_SECURITY_IEEE802_1X }
        };

        /// <summary>
        /// EAP method keyed "0" to "3": PEAP, PWD, TLS and TTLS.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaNetworkSecurityEAPMethod> enum_Advanced_NetworkList_SecurityEnterprise_epaMethod = new Dictionary<string, PrideZo.oaNetworkSecurityEAPMethod>()
        {
            { "0", PrideZo.oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_PEAP },
            { "1", PrideZo.oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_PWD },
            { "2", PrideZo.oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_TLS },
            { "3", PrideZo.oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_TTLS }
        };

        /// <summary>
        /// Phase-two authentication keyed "0" to "4". "3" is none and sits between the MS-CHAP
        /// entries and PAP, so "0" does not mean none here as it does in the security type table.
        /// </summary>
        internal static readonly IDictionary<string, PrideZo.oaNetworkSecurityPhase2Auth> enum_Advanced_NetworkList_SecurityEnterprise_phase2Auth = new Dictionary<string, PrideZo.oaNetworkSecurityPhase2Auth>()
        {
            { "0", PrideZo.oaNetworkSecurityPhase2Auth.OA_NETWORK_SECURITY_PHASE2_GTC },
            { "1", PrideZo.oaNetworkSecurityPhase2Auth.OA_NETWORK_SECURITY_PHASE2_MSCHAP },
            { "2", PrideZo.oaNetworkSecurityPhase2Auth.OA_NETWORK_SECURITY_PHASE2_MSCHAPV2 },
            { "3", PrideZo.oaNetworkSecurityPhase2Auth.OA_NETWORK_SECURITY_PHASE2_NONE },
            { "4", PrideZo.oaNetworkSecurityPhase2Auth.OA_NETWORK_SECURITY_PHASE2_PAP}
        };
    }
}
