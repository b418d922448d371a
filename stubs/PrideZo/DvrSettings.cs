// Part of the device library stand-in (see OADeviceManager.cs): the settings of a virtual device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideZo
{
    [ComVisible(true)]
    public class DvrSettings : IOADvrSettings3, IOAManufacturerDvrSettings
    {
        private const int E_INVALIDARG = unchecked((int)0x80070057);
        private const int E_ACCESSDENIED = unchecked((int)0x80070005);
        private const ushort NoEntry = 65535;

        private readonly SettingsStore store;

        internal DvrSettings(SettingsStore store)
        {
            this.store = store;
        }

        private T Get<T>([CallerMemberName] string key = null)
        {
            return store.Get<T>(key);
        }

        private void Set<T>(T value, [CallerMemberName] string key = null)
        {
            store.Set(key, value);
        }

        public bool Menu_General_EnableBeep { get { return Get<bool>(); } set { Set(value); } }
        public oaLock Menu_General_EnableBeep_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaBeepSounds Menu_General_BeepSound { get { return Get<oaBeepSounds>(); } set { Set(value); } }
        public oaReviewSkip Menu_General_ReviewSkip { get { return Get<oaReviewSkip>(); } set { Set(value); } }
        public oaLock Menu_General_ReviewSkip_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaPowerSaveModes Menu_General_PowerSaveMode { get { return Get<oaPowerSaveModes>(); } set { Set(value); } }
        public oaLock Menu_General_PowerSaveMode_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaUSBModes Menu_General_USBMode { get { return Get<oaUSBModes>(); } set { Set(value); } }
        public oaLock Menu_General_USBMode_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaMediaType Menu_General_MediaType { get { return Get<oaMediaType>(); } set { Set(value); } }
        public oaLock Menu_General_MediaType_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public bool Menu_General_CueReview_Sound { get { return Get<bool>(); } set { Set(value); } }
        public oaCueReviewSpeed Menu_General_CueReview_Speed { get { return Get<oaCueReviewSpeed>(); } set { Set(value); } }
        public oaLock Menu_General_CueReview_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaRecordingFormats Menu_Recording_Format { get { return Get<oaRecordingFormats>(); } set { Set(value); } }
        public oaLock Menu_Recording_Format_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaMicrophoneMode Menu_Recording_MicrophoneMode { get { return Get<oaMicrophoneMode>(); } set { Set(value); } }
        public oaLock Menu_Recording_MicrophoneMode_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaMicrophoneSensitivity Menu_Recording_MicrophoneSensitivity { get { return Get<oaMicrophoneSensitivity>(); } set { Set(value); } }
        public oaLock Menu_Recording_MicrophoneSensitivity_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public bool Menu_Recording_VCVAMode { get { return Get<bool>(); } set { Set(value); } }
        public oaLock Menu_Recording_VCVAMode_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaLightningTime Menu_Display_LightingTime { get { return Get<oaLightningTime>(); } set { Set(value); } }
        public oaLock Menu_Display_LightingTime_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaDimLightTime Menu_Display_DimLight_Time { get { return Get<oaDimLightTime>(); } set { Set(value); } }
        public oaLock Menu_Display_DimLightTime_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaBrightness Menu_Display_Brightness { get { return Get<oaBrightness>(); } set { Set(value); } }
        public oaLock Menu_Display_Brightness_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public bool Menu_Display_LEDMode { get { return Get<bool>(); } set { Set(value); } }
        public oaLock Menu_Display_LEDMode_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaDateFormat Menu_Display_DateFormat { get { return Get<oaDateFormat>(); } set { Set(value); } }
        public oaLock Menu_Display_DateFormat_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaTimeFormat Menu_Display_TimeFormat { get { return Get<oaTimeFormat>(); } set { Set(value); } }
        public oaLock Menu_Display_TimeFormat_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaLanguages Menu_Display_Language { get { return Get<oaLanguages>(); } set { Set(value); } }
        public oaLock Menu_Display_Language_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public bool Menu_Display_Backlight { get { return Get<bool>(); } set { Set(value); } }
        public oaLock Menu_Display_Backlight_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public byte Menu_Display_Contrast { get { return Get<byte>(); } set { Set(value); } }
        public oaLock Menu_Display_Contrast_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaLock Menu_Mail_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public bool Advanced_General_EnableRemovableMedia { get { return Get<bool>(); } set { Set(value); } }
        public bool Advanced_General_SlideSwitchGuide { get { return Get<bool>(); } set { Set(value); } }
        public oaLock Advanced_General_SlideSwitchGuide_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public bool Advanced_General_Permission_FileDelete { get { return Get<bool>(); } set { Set(value); } }
        public bool Advanced_General_Permission_MenuSet { get { return Get<bool>(); } set { Set(value); } }
        public bool Advanced_General_Permission_RewButton { get { return Get<bool>(); } set { Set(value); } }
        public oaSplash Advanced_General_SplashMessage_Type { get { return Get<oaSplash>(); } set { Set(value); } }
        public oaBeepEvents Advanced_General_BeepEventType { get { return Get<oaBeepEvents>(); } set { Set(value); } }
        public oaDisplayItem Advanced_Display_UpperArea { get { return Get<oaDisplayItem>(); } set { Set(value); } }
        public oaDisplayItem Advanced_Display_MiddleArea { get { return Get<oaDisplayItem>(); } set { Set(value); } }
        public oaDisplayItem Advanced_Display_LowerArea { get { return Get<oaDisplayItem>(); } set { Set(value); } }
        public oaFileInformation Advanced_Display_FileInformation { get { return Get<oaFileInformation>(); } set { Set(value); } }
        public bool Advanced_Security_Authentication_EnablePINAuth { get { return Get<bool>(); } set { Set(value); } }
        public oaPINAuthModes Advanced_Security_Authentication_PINAuthMode { get { return Get<oaPINAuthModes>(); } set { Set(value); } }
        public byte Advanced_Security_Authentication_PINAuthTryCount { get { return Get<byte>(); } set { Set(value); } }
        public bool Advanced_Security_Authentication_EnableUINUnlock { get { return Get<bool>(); } set { Set(value); } }
        public bool Advanced_Security_DataLossPrevention { get { return Get<bool>(); } set { Set(value); } }
        public ushort Advanced_AuthorList_ActiveEntryNo { get { return Get<ushort>(); } set { Set(value); } }
        public bool Advanced_AuthorList_SelectionPrompt { get { return Get<bool>(); } set { Set(value); } }
        public bool Advanced_AuthorList_SelectionPrompt_EnableFilter { get { return Get<bool>(); } set { Set(value); } }
        public ushort Advanced_WorktypeList_ActiveEntryNo { get { return Get<ushort>(); } set { Set(value); } }
        public bool Advanced_WorktypeList_SelectionPrompt { get { return Get<bool>(); } set { Set(value); } }
        public oaDSSModes Advanced_Dictation_DSSMode { get { return Get<oaDSSModes>(); } set { Set(value); } }
        public oaRecordingOperations Advanced_Dictation_RecordingOperation { get { return Get<oaRecordingOperations>(); } set { Set(value); } }
        public oaDownloadFileTypes Advanced_Dictation_DownloadFileType { get { return Get<oaDownloadFileTypes>(); } set { Set(value); } }
        public oaSliderTypes Advanced_FunctionButton_SliderType { get { return Get<oaSliderTypes>(); } set { Set(value); } }
        public oaRecButtonMode Advanced_FunctionButton_RecButtonMode { get { return Get<oaRecButtonMode>(); } set { Set(value); } }
        public oaHandsFreeOperation Advanced_HandsFree_OperationType { get { return Get<oaHandsFreeOperation>(); } set { Set(value); } }
        public oaFootPedalOperation Advanced_HandsFree_FootPedalOperation { get { return Get<oaFootPedalOperation>(); } set { Set(value); } }
        public bool Advanced_HandsFree_EnableAutoMicMode { get { return Get<bool>(); } set { Set(value); } }
        public oaSendDeleteCondition Advanced_Mail_Delete_Condition { get { return Get<oaSendDeleteCondition>(); } set { Set(value); } }
        public ushort Advanced_Mail_Delete_PurgeDays { get { return Get<ushort>(); } set { Set(value); } }
        public bool Advanced_Download_ClockSynchronization { get { return Get<bool>(); } set { Set(value); } }
        public oaDownloadDeleteCondition Advanced_Download_Delete_Condition { get { return Get<oaDownloadDeleteCondition>(); } set { Set(value); } }
        public ushort Advanced_Download_Delete_PurgeDays { get { return Get<ushort>(); } set { Set(value); } }
        public bool Advanced_Download_EnableWirelessDownload { get { return Get<bool>(); } set { Set(value); } }
        public bool Advanced_Download_Rename { get { return Get<bool>(); } set { Set(value); } }
        public OA_DOWNLOAD_RENAME_ELEMENT Advanced_Download_RenameElement { get { return Get<OA_DOWNLOAD_RENAME_ELEMENT>(); } set { Set(value); } }
        public oaRenameSeparator Advanced_Download_RenameSeparator { get { return Get<oaRenameSeparator>(); } set { Set(value); } }
        public bool Advanced_Download_WAVConversion { get { return Get<bool>(); } set { Set(value); } }
        public oaWAVConversionSoundQuality Advanced_Download_WAVConversionSoundQuality { get { return Get<oaWAVConversionSoundQuality>(); } set { Set(value); } }
        public OA_DOWNLOAD_WIRELESS_COMMUNICATION_SERVICE Advanced_Download_WirelessCommunicationService { get { return Get<OA_DOWNLOAD_WIRELESS_COMMUNICATION_SERVICE>(); } set { Set(value); } }
        public bool Advanced_NetworkList_EnableWiFi { get { return Get<bool>(); } set { Set(value); } }
        public oaLock Advanced_NetworkList_EnableWiFi_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public oaLock Advanced_NetworkList_Lock { get { return Get<oaLock>(); } set { Set(value); } }
        public bool Advanced_NetworkList_SendPrompt { get { return Get<bool>(); } set { Set(value); } }
        public string Advanced_General_SplashMessage_String { get { return Get<string>(); } set { Set(value); } }
        public string Advanced_Mail_Message { get { return Get<string>(); } set { Set(value); } }
        public string Advanced_Mail_Subject { get { return Get<string>(); } set { Set(value); } }

        public ushort Advanced_AuthorList_CurrentEntryCount { get { return Count("Advanced_AuthorList_AuthorProfile"); } }
        public ushort Advanced_WorktypeList_EntryCount { get { return Count("Advanced_WorktypeList_WorkType"); } }
        public ushort Advanced_MailProfileList_EntryCount { get { return Count("Advanced_MailProfileList_ProfileName"); } }
        public ushort Advanced_NetworkList_EntryCount { get { return Count("Advanced_NetworkList_NetworkName"); } }

        public oaLEDColor this[oaLEDColorOperation operation]
        {
            get { return store.Get<oaLEDColor>("Advanced_Display_LEDColor[" + operation + "]"); }
            set { store.Set("Advanced_Display_LEDColor[" + operation + "]", value); }
        }

        /// <summary>
        /// Locks or unlocks every setting that has a lock.
        /// </summary>
        public oaLock Advanced_AllSettings_Lock
        {
            set
            {
                foreach (var property in typeof(IOADvrSettings3).GetProperties().Where(p => p.PropertyType == typeof(oaLock)))
                {
                    store.Set(property.Name, value);
                }
            }
        }

        public void ExportSeparatedFiles(string outputPath)
        {
            store.Save(outputPath);
        }

        public void set_Advanced_Security_PINCode(string oldPINCode, string newPINCode)
        {
            if ((oldPINCode ?? "") != (Get<string>("Advanced_Security_PINCode") ?? ""))
            {
                throw new COMException("Wrong PIN code", E_ACCESSDENIED);
            }
            store.Set("Advanced_Security_PINCode", newPINCode);
        }

        public OA_AUTHORPROFILE get_Advanced_AuthorList_AuthorProfile(ushort entryNo)
        {
            return Entry<OA_AUTHORPROFILE>("Advanced_AuthorList_AuthorProfile", entryNo);
        }

        public void set_Advanced_AuthorList_AuthorProfile(ushort entryNo, OA_AUTHORPROFILE authorProfile)
        {
            SetEntry("Advanced_AuthorList_AuthorProfile", entryNo, authorProfile, string.IsNullOrEmpty(authorProfile.id), "Advanced_AuthorList_ActiveEntryNo");
        }

        public OA_WORKTYPE get_Advanced_WorktypeList_WorkType(ushort entryNo)
        {
            return Entry<OA_WORKTYPE>("Advanced_WorktypeList_WorkType", entryNo);
        }

        public void set_Advanced_WorktypeList_WorkType(ushort entryNo, OA_WORKTYPE workType)
        {
            SetEntry("Advanced_WorktypeList_WorkType", entryNo, workType, string.IsNullOrEmpty(workType.id), "Advanced_WorktypeList_ActiveEntryNo");
        }

        public string get_Advanced_MailProfileList_ProfileName(ushort profileNo)
        {
            return Entry<string>("Advanced_MailProfileList_ProfileName", profileNo);
        }

        public void set_Advanced_MailProfileList_ProfileName(ushort profileNo, string profileName)
        {
            SetEntry("Advanced_MailProfileList_ProfileName", profileNo, profileName, string.IsNullOrEmpty(profileName), null);
        }

        public void set_Advanced_NetworkList_NetworkName(ushort entryNo, string networkName)
        {
            SetEntry("Advanced_NetworkList_NetworkName", entryNo, networkName, string.IsNullOrEmpty(networkName), null);
        }

        public ushort get_Menu_Mail_ActiveMailProfileNo(ushort authorEntryNo) { return store.Get<ushort>(Indexed("Menu_Mail_ActiveMailProfileNo", authorEntryNo)); }
        public void set_Menu_Mail_ActiveMailProfileNo(ushort authorEntryNo, ushort profileNo) { store.Set(Indexed("Menu_Mail_ActiveMailProfileNo", authorEntryNo), profileNo); }
        public string get_Menu_Mail_MailAddress(ushort authorEntryNo, ushort addressNo) { return store.Get<string>(Indexed("Menu_Mail_MailAddress", authorEntryNo, addressNo)); }
        public void set_Menu_Mail_MailAddress(ushort authorEntryNo, ushort addressNo, string address) { store.Set(Indexed("Menu_Mail_MailAddress", authorEntryNo, addressNo), address); }
        public OA_FOLDERPROPERTY get_Advanced_FolderPropertyList_FolderProperty(oaDeviceFolder folder) { return store.Get<OA_FOLDERPROPERTY>(Indexed("Advanced_FolderPropertyList_FolderProperty", folder)); }
        public void set_Advanced_FolderPropertyList_FolderProperty(oaDeviceFolder folder, OA_FOLDERPROPERTY folderProperty) { store.Set(Indexed("Advanced_FolderPropertyList_FolderProperty", folder), folderProperty); }
        public void set_Advanced_FunctionButton_Function(oaButtonID button, oaFunctionButtonMode mode, oaDvrFunctionID function) { store.Set(Indexed("Advanced_FunctionButton_Function", button, mode), function); }
        public void set_Advanced_HandsFree_Function(oaButtonID button, oaHandsFreeFunctionID function) { store.Set(Indexed("Advanced_HandsFree_Function", button), function); }
        public void set_Advanced_MailProfileList_AuthorId(ushort profileNo, ushort authorEntryNo) { store.Set(Indexed("Advanced_MailProfileList_AuthorId", profileNo), authorEntryNo); }
        public void set_Advanced_MailProfileList_MailAddress(ushort profileNo, string address) { store.Set(Indexed("Advanced_MailProfileList_MailAddress", profileNo), address); }
        public OA_PROFILE_SERVER_INFORMATION get_Advanced_MailProfileList_ServerInformation(ushort profileNo) { return store.Get<OA_PROFILE_SERVER_INFORMATION>(Indexed("Advanced_MailProfileList_ServerInformation", profileNo)); }
        public void set_Advanced_MailProfileList_ServerInformation(ushort profileNo, OA_PROFILE_SERVER_INFORMATION serverInformation) { store.Set(Indexed("Advanced_MailProfileList_ServerInformation", profileNo), serverInformation); }
        public void set_Advanced_MailProfileList_SMTPAuthentication(ushort profileNo, bool enable) { store.Set(Indexed("Advanced_MailProfileList_SMTPAuthentication", profileNo), enable); }
        public void set_Advanced_MailProfileList_IncomingServer(ushort profileNo, OA_PROFILE_SMTPAUTH_INCOMING incomingServer) { store.Set(Indexed("Advanced_MailProfileList_IncomingServer", profileNo), incomingServer); }
        public void set_Advanced_MailProfileList_LogonInformation(ushort profileNo, OA_PROFILE_SMTPAUTH_LOGON logonInformation) { store.Set(Indexed("Advanced_MailProfileList_LogonInformation", profileNo), logonInformation); }
        public void set_Advanced_Download_DownloadPath(oaDeviceFolder folder, string path) { store.Set(Indexed("Advanced_Download_DownloadPath", folder), path); }
        public void set_Advanced_NetworkList_SecurityBasic(ushort entryNo, OA_NETWORK_SECURITY_BASIC security) { store.Set(Indexed("Advanced_NetworkList_SecurityBasic", entryNo), security); }
        public void set_Advanced_NetworkList_SecurityEnterprise(ushort entryNo, OA_NETWORK_SECURITY_ENTERPRISE security) { store.Set(Indexed("Advanced_NetworkList_SecurityEnterprise", entryNo), security); }
        public OA_NETWORK_IPADDRESS get_Advanced_NetworkList_IPAddress(ushort entryNo) { return store.Get<OA_NETWORK_IPADDRESS>(Indexed("Advanced_NetworkList_IPAddress", entryNo)); }
        public void set_Advanced_NetworkList_IPAddress(ushort entryNo, OA_NETWORK_IPADDRESS ipAddress) { store.Set(Indexed("Advanced_NetworkList_IPAddress", entryNo), ipAddress); }

        public ushort get_Menu_Mail_AddressBookEntryCount(ushort authorEntryNo)
        {
            ushort count = 0;
            while (store.Keys.Contains(Indexed("Menu_Mail_MailAddress", authorEntryNo, count)))
            {
                count++;
            }
            return count;
        }

        private static string Indexed(string key, params object[] indexes)
        {
            return key + string.Concat(indexes.Select(index => "[" + index + "]"));
        }

        private ushort Count(string list)
        {
            string length = store.Get<string>(list + ".Length");
            return length == null ? (ushort)0 : ushort.Parse(length);
        }

        private T Entry<T>(string list, ushort entryNo)
        {
            T[] entries = store.Get<T[]>(list) ?? new T[0];
            if (entryNo >= entries.Length)
            {
                throw new COMException("No entry " + entryNo, E_INVALIDARG);
            }
            return entries[entryNo];
        }

        /// <summary>
        /// Writing an entry at the end adds it; an empty entry removes the one at its index and
        /// moves later ones down, and the active entry with them (65535 when none is active).
        /// </summary>
        private void SetEntry<T>(string list, ushort entryNo, T entry, bool isEmpty, string activeEntryKey)
        {
            List<T> entries = (store.Get<T[]>(list) ?? new T[0]).ToList();
            if (entryNo > entries.Count || (isEmpty && entryNo == entries.Count))
            {
                throw new COMException("No entry " + entryNo, E_INVALIDARG);
            }
            if (!isEmpty)
            {
                if (entryNo == entries.Count)
                {
                    entries.Add(entry);
                }
                else
                {
                    entries[entryNo] = entry;
                }
            }
            else
            {
                entries.RemoveAt(entryNo);
                if (activeEntryKey != null)
                {
                    ushort active = store.Get<ushort>(activeEntryKey);
                    if (active == entryNo || entries.Count == 0)
                    {
                        store.Set(activeEntryKey, NoEntry);
                    }
                    else if (active > entryNo && active != NoEntry)
                    {
                        store.Set(activeEntryKey, (ushort)(active - 1));
                    }
                }
            }
            store.Set(list, entries.ToArray());
        }
    }
}
