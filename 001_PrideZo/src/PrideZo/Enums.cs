/*
 * Defines the integer codes for device settings: media selection, option-item defaults,
 * send-delete, WAV conversion, rename separators, lock, record button, time and splash options,
 * network and mail-profile security, review skip, microphone, languages, PIN, power save,
 * recording, slider and USB modes. Two kinds appear. One numbers its choices 0, 1, 2 and so on.
 * The other gives each member a single bit (1, 2, 4 …), so several can be ORed into one mask.
 * Several enums of both kinds reserve a value for unsupported, either 250 or 0.
 */
using System.Security;
using System.Security.Cryptography;

namespace PrideZo
{
    /// <summary>
    /// Each enum mirrors its COM type in the type library, so members, values and names must match
    /// the COM definition; renaming or renumbering breaks interop.
    /// </summary>
    public enum oaMediaType
    {
        /// <summary>
        /// Because 0 is the language default for any enum, an unset oaMediaType field reads as the
        /// current active medium.
        /// </summary>
        OA_MEDIATYPE_CURRENTACTIVE = 0,
        OA_MEDIATYPE_BUILTIN = 1,
        OA_MEDIATYPE_REMOVABLE = 2,
    }
    public enum oaOptionItemInitialValue
    {
        OA_OPTIONITEM_INITIALVALUE_DEFAULT = 0,
        OA_OPTIONITEM_INITIALVALUE_BLANK = 1,
        OA_OPTIONITEM_INITIALVALUE_LASTVALUE = 2,
        /// <summary>
        /// The value 250 marks no support, and the same 250 recurs in the lock, record-button,
        /// time, time-format and splash enums, far above their small sequential choices.
        /// </summary>
        OA_OPTIONITEM_INITIALVALUE_UNSUPPORTED = 250,
    }
    public enum oaSendDeleteCondition
    {
        OA_SENDDELETE_OFF = 0,
        OA_SENDDELETE_AFTER_SEND = 1,
        OA_SENDDELETE_AFTER_DAYS = 2,
    }
    public enum oaWAVConversionSoundQuality
    {
        OA_WAVCONVERSION_SOUNDQUALITY_DEFAULT = 0,
        OA_WAVCONVERSION_SOUNDQUALITY_11kHz_16bit_MONO = 1,
        OA_WAVCONVERSION_SOUNDQUALITY_16kHz_16bit_MONO = 2,
        OA_WAVCONVERSION_SOUNDQUALITY_22kHz_16bit_MONO = 3,
    }
    public enum oaRenameSeparator
    {
        /// <summary>
        /// NONE is 0, so a zeroed separator field means no separator.
        /// </summary>
        OA_RENAME_SEPARATOR_NONE = 0,
        OA_RENAME_SEPARATOR_SPACE = 1,
        OA_RENAME_SEPARATOR_HYPHEN = 2,
        OA_RENAME_SEPARATOR_PERIOD = 3,
        OA_RENAME_SEPARATOR_UNDERSCORE = 4,
    }
    public enum oaLock
    {
        /// <summary>
        /// LOCK is 1 and UNLOCK is 0, the reverse of declaration order, so a zeroed value means
        /// unlocked.
        /// </summary>
        OA_LOCK_LOCK = 1,
        OA_LOCK_UNLOCK = 0,
        OA_LOCK_UNSUPPORTED = 250,     // サポート非対象 
    }
    public enum oaRecButtonMode
    {
        OA_RECBUTTON_MODE_SHORT_PRESS = 0,
        OA_RECBUTTON_MODE_CONTINUOUS_PRESS = 1,
        OA_RECBUTTON_MODE_UNSUPPORTED = 250,
    }
    public enum oaLightningTime
    {
        /// <summary>
        /// These values are indexes 0 to 5, not durations: OA_LIGHTNING_TIME_1MIN is 3. Code that
        /// needs seconds must map each member rather than scale the number.
        /// </summary>
        OA_LIGHTNING_TIME_5SEC = 0,
        OA_LIGHTNING_TIME_10SEC = 1,
        OA_LIGHTNING_TIME_30SEC = 2,
        OA_LIGHTNING_TIME_1MIN = 3,
        OA_LIGHTNING_TIME_2MIN = 4,
        OA_LIGHTNING_TIME_5MIN = 5,
        OA_LIGHTNING_TIME_UNSUPPORTED = 250,
    }
    public enum oaTimeFormat
    {
        OA_TIMEFORMAT_12H = 0,
        OA_TIMEFORMAT_24H = 1,
        OA_TIMEFORMAT_UNSUPPORTED = 250      // サポート非対象
    }
    public enum oaSplash
    {
        OA_SPLASH_DEFAULT = 0,         // デフォルト
        OA_SPLASH_CUSTOM = 1,          // ユーザ定義
        OA_SPLASH_UNSUPPORTED = 250,      // サポート非対象
    }

    public enum oaNetworkSecurityType
    {
        OA_NETWORK_SECURITY_NONE = 0,
        OA_NETWORK_SECURITY_WEP = 1,
        OA_NETWORK_SECURITY_WPA2_PSK = 2,
        OA_NETWORK_SECURITY_IEEE802_1X = 3,
    }
    public enum oaNetworkSecurityEAPMethod
    {
        OA_NETWORK_SECURITY_EAP_PEAP = 0,
        OA_NETWORK_SECURITY_EAP_TLS = 1,
        OA_NETWORK_SECURITY_EAP_TTLS = 2,
        OA_NETWORK_SECURITY_EAP_PWD = 3,
    }
    public enum oaNetworkSecurityPhase2Auth
    {
        OA_NETWORK_SECURITY_PHASE2_NONE = 0,
        OA_NETWORK_SECURITY_PHASE2_PAP = 1,
        OA_NETWORK_SECURITY_PHASE2_MSCHAP = 2,
        OA_NETWORK_SECURITY_PHASE2_MSCHAPV2 = 3,
        OA_NETWORK_SECURITY_PHASE2_GTC = 4,
    }
    public enum oaProfileSecurityType
    {
        OA_PROFILE_SECURITY_NONE = 0,
        OA_PROFILE_SECURITY_SSL_TLS = 1,
        OA_PROFILE_SECURITY_STARTTLS = 2,
    }

    public enum oaProfileSMTPAuthenticationType
    {
        /// <summary>
        /// NONE here is 2, not 0, so a zeroed value means LOGON authentication.
        /// </summary>
        OA_PROFILE_SMTP_AUTHENTICATION_LOGON = 0,
        OA_PROFILE_SMTP_AUTHENTICATION_POP_SMTP = 1,
        OA_PROFILE_SMTP_AUTHENTICATION_NONE = 2,
    }
    public enum oaReviewSkip
    {
        /// <summary>
        /// Here 0 means unsupported rather than 250, and the members are bits. OA_REVIEW_SKIP_5SEC
        /// is 4, not 5, and a value of 5 would be 1 | 4.
        /// </summary>
        OA_REVIEW_SKIP_UNSUPPORTED = 0,
        OA_REVIEW_SKIP_1SEC = 1,
        OA_REVIEW_SKIP_3SEC = 2,
        OA_REVIEW_SKIP_5SEC = 4,
    }
    public enum oaMicrophoneMode
    {
        /// <summary>
        /// The members are bits 1, 2 and 4 with no zero member, so a default value names no mode.
        /// </summary>
        OA_MICROPHONEMODE_DICTATION1 = 1,
        OA_MICROPHONEMODE_DICTATION2 = 2,
        OA_MICROPHONEMODE_CONFERENCE = 4,
    }
    public enum oaMicrophoneSensitivity
    {
        // Sensitivity mode
        OA_MICSENSE_UNKNOWN = 0x00000000,
        /// <summary>
        /// UNKNOWN is the empty mask, and the others are single bits up to 0x40, so all seven
        /// together give 0x7F.
        /// </summary>
        OA_MICSENSE_DICTATION = 0x00000001,
        OA_MICSENSE_CONFERENCE = 0x00000002,
        OA_MICSENSE_VARIABLE = 0x00000004,
        OA_MICSENSE_LECTURE = 0x00000008,
        OA_MICSENSE_CLOSETALK = 0x00000010,
        OA_MICSENSE_VOICERECOGNITION = 0x00000020,
        OA_MICSENSE_AUTO = 0x00000040
    }
    public enum oaLanguages
    {
        /// <summary>
        /// Each language takes one bit, from 0x1 to 0x4000, fifteen in all; for example, JP | EN
        /// gives 0x3.
        /// </summary>
        OA_LANGUAGES_JP = 0x00000001,
        OA_LANGUAGES_EN = 0x00000002,
        OA_LANGUAGES_FR = 0x00000004,
        OA_LANGUAGES_DE = 0x00000008,
        OA_LANGUAGES_IT = 0x00000010,
        OA_LANGUAGES_ES = 0x00000020,
        OA_LANGUAGES_RU = 0x00000040,
        OA_LANGUAGES_CN = 0x00000080,
        OA_LANGUAGES_PO = 0x00000100,
        OA_LANGUAGES_CZ = 0x00000200,
        OA_LANGUAGES_SW = 0x00000400,
        OA_LANGUAGES_DA = 0x00000800,
        OA_LANGUAGES_DU = 0x00001000,
        OA_LANGUAGES_BR = 0x00002000,
        OA_LANGUAGES_TC = 0x00004000,
    }
    public enum oaPINAuthModes
    {
        /// <summary>
        /// Only 1 and 2 are defined, so 0 is not a valid PIN mode.
        /// </summary>
        OA_PIN_AUTHMODES_POWERON = 1,
        OA_PIN_AUTHMODES_POWERON_AND_WAKEUP = 2,
    }
    public enum oaPowerSaveModes
    {
        /// <summary>
        /// OFF is itself a bit (1), not zero, while UNSUPPORTED is 0, so an empty mask and
        /// unsupported are the same value.
        /// </summary>
        OA_POWER_SAVEMODES_OFF = 1,
        OA_POWER_SAVEMODES_5MIN = 2,
        OA_POWER_SAVEMODES_10MIN = 4,
        OA_POWER_SAVEMODES_20MIN = 8,
        OA_POWER_SAVEMODES_30MIN = 16,
        OA_POWER_SAVEMODES_1H = 32,
        OA_POWER_SAVEMODES_2H = 64,
        OA_POWER_SAVEMODES_UNSUPPORTED = 0x00000000,
    }
    public enum oaRecordingOperations
    {
        // モード情報
        OA_RECORDING_OPERATIONS_OVERWRITE = 0x00000001,
        /// <summary>
        /// Overwrite, append and insert are bits 1, 2 and 4, so all three together give 7.
        /// </summary>
        OA_RECORDING_OPERATIONS_APPEND = 0x00000002,
        OA_RECORDING_OPERATIONS_INSERT = 0x00000004,
    }
    public enum oaRecordingFormats
    {
        // 録音モードごとの情報
        OA_RECORDING_FORMATS_DSS_LP = 0x00000001,
        /// <summary>
        /// The ten format bits run from 0x1 to 0x200; for example, DSS_SP | PCM_M gives 0xA.
        /// </summary>
        OA_RECORDING_FORMATS_DSS_SP = 0x00000002,
        OA_RECORDING_FORMATS_DSS_QP = 0x00000004,
        OA_RECORDING_FORMATS_PCM_M = 0x00000008,
        OA_RECORDING_FORMATS_PCM_S = 0x00000010,
        OA_RECORDING_FORMATS_MP3_128 = 0x00000020,
        OA_RECORDING_FORMATS_MP3_192 = 0x00000040,
        OA_RECORDING_FORMATS_MP3_256 = 0x00000080,
        OA_RECORDING_FORMATS_MP3_320 = 0x00000100,
        OA_RECORDING_FORMATS_MP3_64_M = 0x00000200,
    }
    public enum oaSliderTypes
    {
        // スライダー仕様(タイプ別)
        OA_SLIDER_TYPES_TYPEA = 0x00000001,
        /// <summary>
        /// The three slider types are bits 1, 2 and 4, so all of them together give 7.
        /// </summary>
        OA_SLIDER_TYPES_TYPEB = 0x00000002,
        OA_SLIDER_TYPES_TYPEC = 0x00000004,
    }
    public enum oaUSBModes
    {
        /// <summary>
        /// The seven USB modes are bits 0x1 to 0x40, so all of them together give 0x7F.
        /// </summary>
        OA_USB_MODES_MODE1 = 0x00000001,
        OA_USB_MODES_MODE2 = 0x00000002,
        OA_USB_MODES_MODE3 = 0x00000004,
        OA_USB_MODES_MODE4 = 0x00000008,
        OA_USB_MODES_MODE5 = 0x00000010,
        OA_USB_MODES_MODE6 = 0x00000020,
        OA_USB_MODES_MODE7 = 0x00000040,
    }
}
