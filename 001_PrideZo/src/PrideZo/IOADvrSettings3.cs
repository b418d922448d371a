/*
 * Gives managed code the recorder's settings object. SDKDevice passes this type's Guid as the IID
 * to the device's QueryDvrFunctionInterface, and later releases the wrapper through
 * ReleaseDvrSettingsInterface. Each call goes straight through the native vtable. Because no
 * member is PreserveSig, the runtime turns a failing HRESULT into a .NET exception instead of
 * returning it. Scalar settings are properties. List, folder and button settings are method pairs
 * whose leading arguments pick the entry and whose last argument or return value carries the
 * setting.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
    /// <summary>
    /// The recorder's settings as the converters read and write them. Indexed properties are
    /// get_/set_ methods, as the type library exposes them to C#. Member order fixes the vtable
    /// slots, so members must not be reordered.
    /// </summary>
    [Guid("5E0C8F2B-6A3D-4F7E-9C41-2B7D8A1E6F93")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOADvrSettings3
    {
        /// <summary>
        /// A read-write property takes two slots, getter before setter, so adding or dropping one
        /// accessor moves every later member. With no MarshalAs, a bool here crosses as the COM
        /// default VARIANT_BOOL.
        /// </summary>
        bool Menu_General_EnableBeep { get; set; }
        /// <summary>
        /// An enum-typed member crosses as its underlying integer, so the device receives the
        /// numeric values of each oa enum, not its member names.
        /// </summary>
        oaLock Menu_General_EnableBeep_Lock { get; set; }
        oaBeepSounds Menu_General_BeepSound { get; set; }
        oaReviewSkip Menu_General_ReviewSkip { get; set; }
        oaLock Menu_General_ReviewSkip_Lock { get; set; }
        oaPowerSaveModes Menu_General_PowerSaveMode { get; set; }
        oaLock Menu_General_PowerSaveMode_Lock { get; set; }
        oaUSBModes Menu_General_USBMode { get; set; }
        oaLock Menu_General_USBMode_Lock { get; set; }
        oaMediaType Menu_General_MediaType { get; set; }
        oaLock Menu_General_MediaType_Lock { get; set; }
        bool Menu_General_CueReview_Sound { get; set; }
        oaCueReviewSpeed Menu_General_CueReview_Speed { get; set; }
        oaLock Menu_General_CueReview_Lock { get; set; }
        oaRecordingFormats Menu_Recording_Format { get; set; }
        oaLock Menu_Recording_Format_Lock { get; set; }
        oaMicrophoneMode Menu_Recording_MicrophoneMode { get; set; }
        oaLock Menu_Recording_MicrophoneMode_Lock { get; set; }
        oaMicrophoneSensitivity Menu_Recording_MicrophoneSensitivity { get; set; }
        oaLock Menu_Recording_MicrophoneSensitivity_Lock { get; set; }
        bool Menu_Recording_VCVAMode { get; set; }
        oaLock Menu_Recording_VCVAMode_Lock { get; set; }
        oaLightningTime Menu_Display_LightingTime { get; set; }
        oaLock Menu_Display_LightingTime_Lock { get; set; }
        oaDimLightTime Menu_Display_DimLight_Time { get; set; }
        oaLock Menu_Display_DimLightTime_Lock { get; set; }
        oaBrightness Menu_Display_Brightness { get; set; }
        oaLock Menu_Display_Brightness_Lock { get; set; }
        bool Menu_Display_LEDMode { get; set; }
        oaLock Menu_Display_LEDMode_Lock { get; set; }
        oaDateFormat Menu_Display_DateFormat { get; set; }
        oaLock Menu_Display_DateFormat_Lock { get; set; }
        oaTimeFormat Menu_Display_TimeFormat { get; set; }
        oaLock Menu_Display_TimeFormat_Lock { get; set; }
        oaLanguages Menu_Display_Language { get; set; }
        oaLock Menu_Display_Language_Lock { get; set; }
        bool Menu_Display_Backlight { get; set; }
        oaLock Menu_Display_Backlight_Lock { get; set; }
        /// <summary>
        /// Contrast is a raw byte, and the interface puts no range on it.
        /// </summary>
        byte Menu_Display_Contrast { get; set; }
        oaLock Menu_Display_Contrast_Lock { get; set; }
        /// <summary>
        /// Menu_Mail_Lock has no setting of its own beside it; the mail menu's values are reached
        /// through the indexed Menu_Mail methods further down.
        /// </summary>
        oaLock Menu_Mail_Lock { get; set; }
        bool Advanced_General_EnableRemovableMedia { get; set; }
        bool Advanced_General_SlideSwitchGuide { get; set; }
        oaLock Advanced_General_SlideSwitchGuide_Lock { get; set; }
        bool Advanced_General_Permission_FileDelete { get; set; }
        bool Advanced_General_Permission_MenuSet { get; set; }
        bool Advanced_General_Permission_RewButton { get; set; }
        oaSplash Advanced_General_SplashMessage_Type { get; set; }
        string Advanced_General_SplashMessage_String
        {
            // The BStr markings make the getter return a BSTR that the marshaller copies into a
            // managed string and then frees. They also make the setter pass a newly allocated BSTR
            // for the length of the call.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        oaBeepEvents Advanced_General_BeepEventType { get; set; }
        oaDisplayItem Advanced_Display_UpperArea { get; set; }
        oaDisplayItem Advanced_Display_MiddleArea { get; set; }
        oaDisplayItem Advanced_Display_LowerArea { get; set; }
        oaFileInformation Advanced_Display_FileInformation { get; set; }
        bool Advanced_Security_Authentication_EnablePINAuth { get; set; }
        oaPINAuthModes Advanced_Security_Authentication_PINAuthMode { get; set; }
        byte Advanced_Security_Authentication_PINAuthTryCount { get; set; }
        bool Advanced_Security_Authentication_EnableUINUnlock { get; set; }
        bool Advanced_Security_DataLossPrevention { get; set; }
        /// <summary>
        /// The entry counts are get-only, so each takes one slot, and the interface gives no way to
        /// set a list's length directly.
        /// </summary>
        ushort Advanced_AuthorList_CurrentEntryCount { get; }
        ushort Advanced_AuthorList_ActiveEntryNo { get; set; }
        bool Advanced_AuthorList_SelectionPrompt { get; set; }
        bool Advanced_AuthorList_SelectionPrompt_EnableFilter { get; set; }
        ushort Advanced_WorktypeList_EntryCount { get; }
        ushort Advanced_WorktypeList_ActiveEntryNo { get; set; }
        bool Advanced_WorktypeList_SelectionPrompt { get; set; }
        oaDSSModes Advanced_Dictation_DSSMode { get; set; }
        oaRecordingOperations Advanced_Dictation_RecordingOperation { get; set; }
        oaDownloadFileTypes Advanced_Dictation_DownloadFileType { get; set; }
        oaSliderTypes Advanced_FunctionButton_SliderType { get; set; }
        oaRecButtonMode Advanced_FunctionButton_RecButtonMode { get; set; }
        oaHandsFreeOperation Advanced_HandsFree_OperationType { get; set; }
        oaFootPedalOperation Advanced_HandsFree_FootPedalOperation { get; set; }
        bool Advanced_HandsFree_EnableAutoMicMode { get; set; }
        oaSendDeleteCondition Advanced_Mail_Delete_Condition { get; set; }
        ushort Advanced_Mail_Delete_PurgeDays { get; set; }
        string Advanced_Mail_Message
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        string Advanced_Mail_Subject
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        ushort Advanced_MailProfileList_EntryCount { get; }
        bool Advanced_Download_ClockSynchronization { get; set; }
        oaDownloadDeleteCondition Advanced_Download_Delete_Condition { get; set; }
        ushort Advanced_Download_Delete_PurgeDays { get; set; }
        bool Advanced_Download_EnableWirelessDownload { get; set; }
        bool Advanced_Download_Rename { get; set; }
        OA_DOWNLOAD_RENAME_ELEMENT Advanced_Download_RenameElement { get; set; }
        oaRenameSeparator Advanced_Download_RenameSeparator { get; set; }
        bool Advanced_Download_WAVConversion { get; set; }
        oaWAVConversionSoundQuality Advanced_Download_WAVConversionSoundQuality { get; set; }
        OA_DOWNLOAD_WIRELESS_COMMUNICATION_SERVICE Advanced_Download_WirelessCommunicationService { get; set; }
        ushort Advanced_NetworkList_EntryCount { get; }
        bool Advanced_NetworkList_EnableWiFi { get; set; }
        oaLock Advanced_NetworkList_EnableWiFi_Lock { get; set; }
        oaLock Advanced_NetworkList_Lock { get; set; }
        bool Advanced_NetworkList_SendPrompt { get; set; }

        /// <summary>
        /// The LED colour of one operation.
        /// </summary>
        oaLEDColor this[oaLEDColorOperation operation] { get; set; }

        /// <summary>
        /// Each get_ method's return value stands for the native method's trailing out-retval
        /// parameter, and the runtime checks the HRESULT of each set_ method. [In] tells the
        /// marshaller not to copy arguments back after the call.
        /// </summary>
        ushort get_Menu_Mail_ActiveMailProfileNo([In] ushort authorEntryNo);
        void set_Menu_Mail_ActiveMailProfileNo([In] ushort authorEntryNo, [In] ushort profileNo);
        /// <summary>
        /// The address book is counted per author entry. Its addresses are then reached by that
        /// author entry together with an address number.
        /// </summary>
        ushort get_Menu_Mail_AddressBookEntryCount([In] ushort authorEntryNo);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Menu_Mail_MailAddress([In] ushort authorEntryNo, [In] ushort addressNo);
        void set_Menu_Mail_MailAddress([In] ushort authorEntryNo, [In] ushort addressNo, [In][MarshalAs(UnmanagedType.BStr)] string address);
        /// <summary>
        /// The PIN can only be changed: the setter takes the current code and the new one, and no
        /// getter reads a code back.
        /// </summary>
        void set_Advanced_Security_PINCode([In][MarshalAs(UnmanagedType.BStr)] string oldPINCode, [In][MarshalAs(UnmanagedType.BStr)] string newPINCode);
        /// <summary>
        /// Author profiles and worktypes are read and written by ushort entry number, the same kind
        /// of number the ActiveEntryNo properties hold.
        /// </summary>
        OA_AUTHORPROFILE get_Advanced_AuthorList_AuthorProfile([In] ushort entryNo);
        void set_Advanced_AuthorList_AuthorProfile([In] ushort entryNo, [In] OA_AUTHORPROFILE authorProfile);
        OA_WORKTYPE get_Advanced_WorktypeList_WorkType([In] ushort entryNo);
        void set_Advanced_WorktypeList_WorkType([In] ushort entryNo, [In] OA_WORKTYPE workType);
        OA_FOLDERPROPERTY get_Advanced_FolderPropertyList_FolderProperty([In] oaDeviceFolder folder);
        void set_Advanced_FolderPropertyList_FolderProperty([In] oaDeviceFolder folder, [In] OA_FOLDERPROPERTY folderProperty);
        /// <summary>
        /// Button functions are set per button, and for function buttons per mode as well. The
        /// interface declares no getters for them.
        /// </summary>
        void set_Advanced_FunctionButton_Function([In] oaButtonID button, [In] oaFunctionButtonMode mode, [In] oaDvrFunctionID function);
        void set_Advanced_HandsFree_Function([In] oaButtonID button, [In] oaHandsFreeFunctionID function);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Advanced_MailProfileList_ProfileName([In] ushort profileNo);
        void set_Advanced_MailProfileList_ProfileName([In] ushort profileNo, [In][MarshalAs(UnmanagedType.BStr)] string profileName);
        /// <summary>
        /// A mail profile is linked to an author by the author's entry number, the same number that
        /// get_Menu_Mail_ActiveMailProfileNo takes.
        /// </summary>
        void set_Advanced_MailProfileList_AuthorId([In] ushort profileNo, [In] ushort authorEntryNo);
        void set_Advanced_MailProfileList_MailAddress([In] ushort profileNo, [In][MarshalAs(UnmanagedType.BStr)] string address);
        OA_PROFILE_SERVER_INFORMATION get_Advanced_MailProfileList_ServerInformation([In] ushort profileNo);
        void set_Advanced_MailProfileList_ServerInformation([In] ushort profileNo, [In] OA_PROFILE_SERVER_INFORMATION serverInformation);
        void set_Advanced_MailProfileList_SMTPAuthentication([In] ushort profileNo, [In] bool enable);
        void set_Advanced_MailProfileList_IncomingServer([In] ushort profileNo, [In] OA_PROFILE_SMTPAUTH_INCOMING incomingServer);
        void set_Advanced_MailProfileList_LogonInformation([In] ushort profileNo, [In] OA_PROFILE_SMTPAUTH_LOGON logonInformation);
        /// <summary>
        /// Download paths are set per device folder and cannot be read back through this interface.
        /// </summary>
        void set_Advanced_Download_DownloadPath([In] oaDeviceFolder folder, [In][MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// Network entries are write-only except for the IP address, which has both a getter and a
        /// setter.
        /// </summary>
        void set_Advanced_NetworkList_NetworkName([In] ushort entryNo, [In][MarshalAs(UnmanagedType.BStr)] string networkName);
        void set_Advanced_NetworkList_SecurityBasic([In] ushort entryNo, [In] OA_NETWORK_SECURITY_BASIC security);
        void set_Advanced_NetworkList_SecurityEnterprise([In] ushort entryNo, [In] OA_NETWORK_SECURITY_ENTERPRISE security);
        OA_NETWORK_IPADDRESS get_Advanced_NetworkList_IPAddress([In] ushort entryNo);
        void set_Advanced_NetworkList_IPAddress([In] ushort entryNo, [In] OA_NETWORK_IPADDRESS ipAddress);
    }
}
