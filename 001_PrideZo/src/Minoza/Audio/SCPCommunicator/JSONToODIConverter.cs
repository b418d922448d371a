/*
 * Applies a parsed settings set (an author list, a worktype list and a flat key/value profile) to
 * an AudioSDK IOADvrSettings3 object, then exports the result as ODI.bin in a given folder.
 * Convert runs ApplySettings and, only if that succeeds, ExportODI. ApplySettings writes authors
 * and worktypes before the profile, because profile handlers look those entries up by id on the
 * device. The profile pass resets fixed defaults, pre-applies order-sensitive keys, collects
 * per-index type lists, dispatches the remaining keys by prefix to section handlers, and finally
 * sets the active mail profiles. Per-key failures are logged and skipped rather than returned.
 */
using PrideZo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Minoza.Audio.SCPCommunicator
{
    /// <summary>
    /// JSON⇔ODIの変換クラスです。
    /// </summary>
    internal class JSONToODIConverter : IDisposable
    {
#region メンバ

        /// <summary>
        /// AudioSDK IOADvrSettings3
        /// </summary>
        private IOADvrSettings3 dvrSettings;

        /// <summary>
        /// AudioSDK IOADvrCapabilities2
        /// </summary>
        private IOADvrCapabilities2 dvrCapabilities;

        /// <summary>
        /// Source of every value written to the device. Besides the key being dispatched, several
        /// handlers read sibling keys straight from updateSettings.profile, such as
        /// general_beep_volume, port numbers and passwords. ApplySettings also passes this same
        /// profile dictionary to SetDvrSettings as inputDvrProperties.
        /// </summary>
        private UpdatedDeviceSettings updateSettings;

        private string jsonStr = string.Empty;

        /// <summary>
        /// Starts as INTERNAL_ERROR and is replaced in the constructor by InternalInitialize's
        /// result. Convert returns it unchanged, without touching the device, when SCPErrorCheck
        /// reports it as failed.
        /// </summary>
        private SCPResult initResult = SCPResult.INTERNAL_ERROR;

        /// <summary>
        /// Holds the converted new pincode from the last security_pincode key handled. It is
        /// compared with securityPincodeOldUnlocked to decide whether set_Advanced_Security_PINCode
        /// is called at all.
        /// </summary>
        private string securityPincodeUnlocked = string.Empty;

        /// <summary>
        /// Holds the converted value of security_pincode_old. It is read as a sibling key while
        /// security_pincode is handled, and passed as the current code when the device pincode is
        /// changed.
        /// </summary>
        private string securityPincodeOldUnlocked = string.Empty;

        /// <summary>
        /// One entry per wireless network, filled in SetDvrSettingsPreProcess in index order 0, 1,
        /// 2 and so on. SetDvrSettingsAdvancedWirelessNetwork reads it by the number in the key, so
        /// position n must hold the type of wireless_networks[n]. A network whose index is not in
        /// the list makes that read throw ArgumentOutOfRangeException, which is logged as an
        /// Internal Error for that key.
        /// </summary>
        private List<oaNetworkSecurityType> wirelessSecurityType = new List<oaNetworkSecurityType>();

        /// <summary>
        /// Bit set of alarm events. SetDvrSettingsInitialize resets it to NONE and writes it to the
        /// device. Each general2_alarm_* key with value "1" ORs in its flag and writes the whole
        /// set again, so the device ends with the union of all enabled alarms.
        /// </summary>
        private oaBeepEvents general2BeepEvents;

        /// <summary>
        /// Mail account type per mail profile, indexed by profile number and filled in
        /// pre-processing from mail_profiles[n]_type. MailProfilesSetting reads it to decide which
        /// server, logon and address fields apply to a profile.
        /// </summary>
        private List<ushort> mailAccountType = new List<ushort>();


        /// <summary>
        /// SMTP authentication type per mail profile, filled in pre-processing from
        /// mail_profiles[n]_smtpauth_type. Together with mailAccountType it chooses between writing
        /// incoming-server data and writing logon data.
        /// </summary>
        private List<oaProfileSMTPAuthenticationType> mailSMTPAuthType = new List<oaProfileSMTPAuthenticationType>();
        #endregion
#region メソッド

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        internal JSONToODIConverter(
            IOADvrSettings3 dvrSettings, 
            IOADvrCapabilities2 dvrCapabilities,
            UpdatedDeviceSettings updateSettings)
        {
            // Only references are stored, so every setting is written straight into the caller's
            // settings object, and the caller's object holds the applied values after Convert
            // returns.
            this.dvrSettings = dvrSettings;
            this.dvrCapabilities = dvrCapabilities;
            this.updateSettings = updateSettings;

            // Initialize.
            initResult = this.InternalInitialize();
        }

        /// <summary>
        /// 格納域のオブジェクト初期化などを行います。
        /// </summary>
        private SCPResult InternalInitialize()
        {
            // Nothing is prepared here, so initResult is SUCCESS after construction and Convert
            // always proceeds past its first check.
            return SCPResult.SUCCESS;
        }

        /// <summary>
        /// DVR機器情報を ODI に変換して出力します。
        /// </summary>
        internal SCPResult Convert(string outputPath)
        {
            // Returns the initialization result directly, so a failed construction produces no
            // device writes and no file.
            if (SCPErrorCheck.FAILED(this.initResult))
            {
                return this.initResult;
            }

            // Settings are applied before export. Because ApplySettings catches and logs its own
            // exceptions and returns its initial SUCCESS, the export step runs even when applying
            // stopped partway.
            SCPResult result = this.ApplySettings();

            if (SCPErrorCheck.SUCCEEDED(result))
            {
                // Only a successful apply reaches export. The export result then becomes the
                // method's result.
                result = this.ExportODI(outputPath);
            }

            return result;
        }

        /// <summary>
        /// ODI ファイルに従来の読み込ませる処理を行います。
        /// </summary>
        private SCPResult ExportODI(string outputPath)
        {
            // The settings object is cast to IOAManufacturerDvrSettings to reach
            // ExportSeparatedFiles. Only COMException is caught here, so an InvalidCastException
            // or an I/O-related exception of another type reaches the caller of Convert.
            try
            {
                // Path.Combine joins the folder and the fixed file name. For example, an
                // outputPath of "out" gives "out\ODI.bin" on Windows; an empty outputPath gives
                // just "ODI.bin" in the working directory.
                string odiFileName = Path.Combine(outputPath, "ODI.bin");

                ((IOAManufacturerDvrSettings)this.dvrSettings).ExportSeparatedFiles(odiFileName);
            }
            catch (COMException e)
            {
                // The COM failure code carried by the exception is translated to an SCPResult by
                // AudioSDKUtil, so the caller sees an SCP code instead of an exception.
                return AudioSDKUtil.HRESULTToSCPResult(e.HResult);
            }

            return SCPResult.SUCCESS;
        }

        /// <summary>
        /// Json データをデバイスに反映させます。
        /// </summary> 
        private SCPResult ApplySettings()
        {
            // Stays SUCCESS in every path through this method. Failures of individual keys or
            // items are visible only in the debug log.
            SCPResult result = SCPResult.SUCCESS;

            // The order matters. Profile handlers such as the folder worktype, mail author id and
            // menu mail author id cases search the device's author and worktype lists by id, so
            // those lists must already hold the new entries. A null list or profile skips that
            // step only.
            try
            {
                if (this.updateSettings.authorList != null)
                {
                    this.SetDvrSettingsAuthorList(this.updateSettings.authorList);
                }

                if (this.updateSettings.worktypeList != null)
                {
                    this.SetDvrSettingsWorktypeList(this.updateSettings.worktypeList);
                }

                if (this.updateSettings.profile != null)
                {
                    this.SetDvrSettings(this.updateSettings.profile);
                }
            }
            catch (Exception e)
            {
                // An exception escaping one of the three steps ends ApplySettings, so later steps
                // are not run. The exception is logged but not turned into a failing result.
                Log.Debug(MethodInfo.GetCurrentMethod(), "Internal Error.", e);
            }

            return result;
        }

        /// <summary>
        /// 著者リストにパラメータを設定します。
        /// </summary>
        SCPResult SetDvrSettingsAuthorList(IList<DeviceProfile_AuthorList_Json> inputProperties)
        {
            // The per-item try blocks inside the loop mean one bad author is logged and skipped
            // while the others are still written. The returned value is SUCCESS in every path.
            SCPResult result = SCPResult.SUCCESS;


            {
                // The entry count is read once before the loop, so the number of writes equals the
                // count that existed before any change.
                var count = dvrSettings.Advanced_AuthorList_CurrentEntryCount;
                for (ushort i = 0; i < count; i++)
                {
                    // Writes an empty profile to position 0 once for every entry that existed
                    // before the loop. New authors are then written from position 0 upward.
                    dvrSettings.set_Advanced_AuthorList_AuthorProfile(0, new OA_AUTHORPROFILE());
                }
            }

            // Collects only accepted authors. A device position is an author's position in this
            // list, so rejected items leave no gap: with A valid, B at priority 300 and C valid, A
            // goes to 0 and C to 1.
            List<OA_AUTHORPROFILE> authorprofilelist = new List<OA_AUTHORPROFILE>();

            foreach (var item in inputProperties)
            {
                try
                {
                    // Rejects priorities outside 0..255 through the KeyNotFoundException path, so
                    // they are logged as Invalid Parameter. It also keeps the byte cast below
                    // lossless; for example, 256 would otherwise become 0.
                    if (item.PriorityLevel < 0 || item.PriorityLevel > 255)
                    {
                        throw new KeyNotFoundException();
                    }

                    // Only the lowercase umlauts ä, ö and ü are spelled out: "Müller" becomes
                    // "Mueller". Uppercase umlauts and other characters are kept as given. The log
                    // lines below still show the unconverted item.Name.
                    string sName = item.Name;
                    sName = sName.Replace("ä", "ae");
                    sName = sName.Replace("ö", "oe");
                    sName = sName.Replace("ü", "ue");

                    OA_AUTHORPROFILE authorProfile = new OA_AUTHORPROFILE();
                    authorProfile.id = sName;
                    authorProfile.priorityLevel = (byte)item.PriorityLevel;

                    authorprofilelist.Add(authorProfile);

                    // The device slot comes from the accepted list via IndexOf on the profile just
                    // added. The write happens before the IsDefault lookup, so if that lookup
                    // throws, the author stays on the device but is logged as Invalid Parameter.
                    this.dvrSettings.set_Advanced_AuthorList_AuthorProfile((ushort)(authorprofilelist.IndexOf(authorProfile)), authorProfile);
                    // IsDefault is turned into its string form and looked up in SDKDef.enum_Bool.
                    // If several authors are marked default, the last one processed becomes the
                    // active entry.
                    if (SDKDef.enum_Bool[item.IsDefault.ToString()])
                    {
                        this.dvrSettings.Advanced_AuthorList_ActiveEntryNo = (ushort)(authorprofilelist.IndexOf(authorProfile));
                    }

                    Log.Debug(MethodInfo.GetCurrentMethod(),
                        "Success. Name={0} PriorityLevel={1} IsDefault={2}",
                        item.Name, item.PriorityLevel, item.IsDefault);
                }
                catch (KeyNotFoundException)
                {
                    // Reached by the priority range check or by a failed table lookup. The item is
                    // logged with its original values and the loop moves on to the next author.
                    Log.Debug(MethodInfo.GetCurrentMethod(),
                    "Invalid Parameter. Name={0} PriorityLevel={1} IsDefault={2}",
                        item.Name, item.PriorityLevel, item.IsDefault);
                }
                catch (COMException comException)
                {
                    // An AudioSDK call rejected this author. Authors before it stay written and
                    // the loop continues with the next one.
                    string debugMessage = string.Format("AudioSDK Error. Name={0} PriorityLevel={1} IsDefault={2}",
                        item.Name, item.PriorityLevel, item.IsDefault);

                    Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, comException);
                }
                catch (Exception e)
                {
                    // Catches everything else, such as a null Name, so that one malformed item
                    // does not stop the rest of the list.
                    string debugMessage = string.Format("Internal Error. Name={0} PriorityLevel={1} IsDefault={2}",
                        item.Name, item.PriorityLevel, item.IsDefault);

                    Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, e);
                }

            }

            // When authors exist but none was marked default, the active entry stays at
            // INVALID_VALUE; in that case the first author becomes active. For example, three
            // authors with no default make entry 0 active.
            if (this.dvrSettings.Advanced_AuthorList_CurrentEntryCount != 0 && this.dvrSettings.Advanced_AuthorList_ActiveEntryNo == SDKDef.INVALID_VALUE)
            {
                this.dvrSettings.Advanced_AuthorList_ActiveEntryNo = 0;
            }

            return result;
        }

        /// <summary>
        /// ジョブリストにパラメータを設定します。
        /// </summary> 
        SCPResult SetDvrSettingsWorktypeList(IList<DeviceProfile_WorktypeList_Json> inputProperties)
        {
            // As with authors, per-item failures are logged inside the loop and the method returns
            // SUCCESS in every path.
            SCPResult result = SCPResult.SUCCESS;


            {
                // The count is captured once, and position 0 receives an empty worktype that many
                // times before the new worktypes are written from position 0 upward.
                var count = this.dvrSettings.Advanced_WorktypeList_EntryCount;
                for (ushort i = 0; i < count; i++)
                {
                    this.dvrSettings.set_Advanced_WorktypeList_WorkType(0, new OA_WORKTYPE());
                }
            }

            // Accepted worktypes only. Device positions follow this list, so a worktype that fails
            // is left out without leaving an empty slot.
            List<OA_WORKTYPE> worktypelist = new List<OA_WORKTYPE>();

            foreach (var item in inputProperties)
            {
                // Logged with every failure. -1 means the worktype failed before any option item
                // was read; 0 or more names the option item that was being processed.
                int debugOptionItemIndex = -1;

                try
                {
                    OA_WORKTYPE worktype = new OA_WORKTYPE();
                    worktype.id = item.Name;
                    // BarcodeInputOption is used as the key into its SDKDef table. A value missing
                    // from the table ends in the KeyNotFoundException handler, logged as Invalid
                    // Parameter.
                    worktype.barcodeOption = SDKDef.enum_Advanced_WorktypeList_WorkType_BarcodeInputOption[item.BarcodeInputOption];

                    // A fixed array of 10 option items is created only when at least one item is
                    // given. With 11 or more items, the write at index 10 throws
                    // IndexOutOfRangeException and the whole worktype is skipped as an Internal
                    // Error.
                    if (item.OptionItem.Count > 0)
                    {
                        worktype.optionItem = new OA_DVROPTIONITEM[10];
                    }

                    for (int i = 0; i < item.OptionItem.Count; i++)
                    {
                        debugOptionItemIndex = i;

                        var optionItem = item.OptionItem[i];

                        // byte.Parse accepts only 0..255. A larger value throws OverflowException
                        // and a non-number throws FormatException; both go to the general catch,
                        // which skips the whole worktype.
                        byte startPos = byte.Parse(optionItem.StartingDecimal);
                        byte endPos = byte.Parse(optionItem.EndingDecimal);

                        if (startPos > 255 || endPos > 255)
                        {
                            throw new KeyNotFoundException();
                        }

                        // Indexing an array element gives the element itself, so these field
                        // assignments change the struct stored in worktype.optionItem directly,
                        // with no copy to write back.
                        worktype.optionItem[i].defaultValue = optionItem.DefaultValue;
                        worktype.optionItem[i].label = optionItem.Label;
                        // CheckedFlag is converted to a string and mapped through
                        // SDKDef.enum_Variant, the same table the folder handler uses for its
                        // enabled and autolock flags.
                        worktype.optionItem[i].itemInput = SDKDef.enum_Variant[optionItem.CheckedFlag.ToString()];
                        worktype.optionItem[i].initailValue = SDKDef.enum_Advanced_WorktypeList_WorkType_InitailValue[optionItem.InitialValue];
                        worktype.optionItem[i].startPos = startPos;
                        worktype.optionItem[i].endPos = endPos;
                    }

                    worktypelist.Add(worktype);
                    // The worktype goes to the slot matching its position among accepted
                    // worktypes. That is the slot GetWorktypeIdEntryNo later finds when folders
                    // refer to it by id.
                    this.dvrSettings.set_Advanced_WorktypeList_WorkType((ushort)(worktypelist.IndexOf(worktype)), worktype);

                    // Here IsDefault is used directly as the enum_Bool key. The last default
                    // worktype wins. Unlike the author list, no fallback selects entry 0 when none
                    // is marked default.
                    if (SDKDef.enum_Bool[item.IsDefault])
                    {
                        this.dvrSettings.Advanced_WorktypeList_ActiveEntryNo = (ushort)(worktypelist.IndexOf(worktype));
                    }

                    Log.Debug(MethodInfo.GetCurrentMethod(),
                        "Success. Name={0} IsDefault={1} BarcodeInputOption={2}",
                        item.Name, item.IsDefault, item.BarcodeInputOption);
                }
                catch (KeyNotFoundException)
                {
                    // The log includes debugOptionItemIndex, so an invalid option item can be
                    // found among several.
                    Log.Debug(MethodInfo.GetCurrentMethod(),
                    "Invalid Parameter. Name={0} IsDefault={1} BarcodeInputOption={2}, debugOptionItemIndex={3}",
                        item.Name, item.IsDefault, item.BarcodeInputOption, debugOptionItemIndex);
                }
                catch (COMException comException)
                {
                    string debugMessage = string.Format("AudioSDK Error. Name={0} IsDefault={1} BarcodeInputOption={2}, debugOptionItemIndex={3}",
                        item.Name, item.IsDefault, item.BarcodeInputOption, debugOptionItemIndex);

                    Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, comException);
                }
                catch (Exception e)
                {
                    string debugMessage = string.Format("Internal Error. Name={0} IsDefault={1} BarcodeInputOption={2}, debugOptionItemIndex={3}",
                        item.Name, item.IsDefault, item.BarcodeInputOption, debugOptionItemIndex);

                    Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, e);
                }

            }

            return result;
        }

        /// <summary>
        /// DVR機器に各種パラメータを設定する非公開メソッドです。
        /// </summary>
        /// <param name="inputDvrProperties">ユーザパラメータ</param>
        /// <returns>SCP処理結果</returns>
        SCPResult SetDvrSettings(IDictionary<string, string> inputDvrProperties)
        {
            // Stays SUCCESS in every path. Keys that are rejected, unknown or failing are only
            // written to the debug log.
            SCPResult result = SCPResult.SUCCESS;

            // Writes known starting values: no beep events, empty download paths and network
            // names, DSS SP format, unencrypted folders, and disabled record-mode buttons A to C.
            // Keys absent from the input therefore end with these values and not with earlier
            // ones.
            this.SetDvrSettingsInitialize();

            // 事前処理
            this.SetDvrSettingsPreProcess(inputDvrProperties);

            // Keys are handled in the dictionary's enumeration order. Where two keys write the
            // same property, for example general_informationslider and general2_informationslider,
            // the one enumerated last decides the value.
            foreach (KeyValuePair<string, string> pair in inputDvrProperties)
            {
                // Keys ending in _user_setting are logged as Success and skipped before dispatch,
                // so they never reach a section handler or the Invalid Parameter log.
                if (pair.Key.EndsWith("_user_setting"))
                {
                    Log.Debug(MethodInfo.GetCurrentMethod(),
                        "Success. key={0} value={1}", pair.Key, this.MaskSecret(pair.Key, pair.Value));
                    continue;
                }

                bool subResult = false;

                try
                {
                    // Computes the section prefix. "menu_mail" is rewritten to "mail" first, so
                    // "menu_mail_locked" and "mail_delete_condition" both go to the mail case. The
                    // prefix is the text before the first underscore: "wireless_networks[0]_name"
                    // gives "wireless". A key with no underscore, or with one at position 0, is
                    // used whole. Handlers still receive the original pair.Key.
                    string tmpkey = pair.Key;
                    tmpkey = tmpkey.Replace("menu_mail", "mail");
                    int index = tmpkey.IndexOf("_");
                    string findKey = index > 0 ? tmpkey.Substring(0, index) : tmpkey;

                    switch (findKey)
                    {
                        case "general":
                            subResult = this.SetDvrSettingsMenuGeneral(pair.Key, pair.Value);
                            break;

                        case "record":
                            subResult = this.SetDvrSettingsMenuRecord(pair.Key, pair.Value);
                            break;

                        case "display":
                            subResult = this.SetDvrSettingsMenuDisplay(pair.Key, pair.Value);
                            break;

                        case "general2":
                            subResult = this.SetDvrSettingsAdvancedGeneral(pair.Key, pair.Value);
                            break;

                        case "display2":
                            subResult = this.SetDvrSettingsAdvancedDisplay(pair.Key, pair.Value);
                            break;

                        case "security":
                            subResult = this.SetDvrSettingsAdvancedSecurity(pair.Key, pair.Value);
                            break;

                        case "authorlist":
                            subResult = this.SetDvrSettingsAdvancedAuthorlist(pair.Key, pair.Value);
                            break;

                        case "worktypelist":
                            subResult = this.SetDvrSettingsAdvancedWorktypelist(pair.Key, pair.Value);
                            break;

                        case "folder":
                            subResult = this.SetDvrSettingsAdvancedFolder(pair.Key, pair.Value);
                            break;

                        case "record2":
                            subResult = this.SetDvrSettingsAdvancedRecord(pair.Key, pair.Value);
                            break;

                        case "programmablebuttons":
                            subResult = this.SetDvrSettingsAdvancedProgrammablebuttons(pair.Key, pair.Value);
                            break;

                        case "handsfree":
                            subResult = this.SetDvrSettingsAdvancedHandsfree(pair.Key, pair.Value);
                            break;

                        // The menu mail handler matches only its own converted keys and returns
                        // false for the rest, which are then tried by the advanced mail handler. A
                        // key both handlers refuse ends as Invalid Parameter.
                        case "mail":
                            subResult = this.SetDvrSettingsMenuMail(pair.Key, pair.Value);
                            if (subResult)
                            {
                                break;
                            }
                            subResult = this.SetDvrSettingsAdvancedMail(pair.Key, pair.Value);
                            break;

                        case "wireless":

                            subResult = this.SetDvrSettingsAdvancedWirelessDownload(pair.Key, pair.Value);
                            // The download handler falls back to its download path handler, which
                            // returns false for keys it does not know, so the network handler is
                            // tried next. An exception in the download handler skips the network
                            // handler entirely.
                            if (subResult)
                            {
                                break;
                            }
                            subResult = this.SetDvrSettingsAdvancedWirelessNetwork(pair.Key, pair.Value);
                            break;

                        default:
                            subResult = false;
                            break;
                    }

                    // A false from a handler, meaning an unknown key or a rejected value, is
                    // routed to the same Invalid Parameter log as a failed table lookup inside a
                    // handler.
                    if (subResult == false)
                    {
                        throw new KeyNotFoundException();
                    }

                    Log.Debug(MethodInfo.GetCurrentMethod(),
                        "Success. key={0} value={1}", pair.Key, this.MaskSecret(pair.Key, pair.Value));
                }
                catch (KeyNotFoundException)
                {
                    // Every failure is confined to its key. The value is passed through MaskSecret
                    // before logging, and the loop continues with the next pair.
                    Log.Debug(MethodInfo.GetCurrentMethod(),
                        "Invalid Parameter. key={0} value={1}", pair.Key, this.MaskSecret(pair.Key, pair.Value));
                }
                catch (COMException comException)
                {
                    // The AudioSDK refused this write. Writes already made for earlier keys stay
                    // in place.
                    string debugMessage = string.Format("AudioSDK Error. key={0} value={1}", pair.Key, this.MaskSecret(pair.Key, pair.Value));
                    Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, comException);
                }
                catch (Exception e)
                {
                    // Catches parse and indexing failures inside handlers, such as byte.Parse
                    // overflow or a network index beyond wirelessSecurityType, so one bad key does
                    // not end the loop.
                    string debugMessage = string.Format("Internal Error. key={0} value={1}", pair.Key, this.MaskSecret(pair.Key, pair.Value));
                    Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, e);
                }
            }

            // 事後処理
            this.SetDvrSettingsPostProcess(inputDvrProperties);

            // The after-loop step SetDvrSettingsPostProcess has already run, so the active mail
            // profiles are set by the time this returns.
            return result;
        }

        /// <summary>
        /// ログ出力用に秘密情報の値を伏せます。
        /// </summary>
        private string MaskSecret(string key, string value)
        {
            // The checks are case-sensitive substring matches.
            // "mail_profiles[0]_incoming_password", "security_pincode_old" and
            // "wireless_networks[1]_basic_security_key" are replaced by "****"; other keys, and a
            // null key, return the value unchanged.
            if (key != null && (key.Contains("password") || key.Contains("pincode") || key.Contains("security_key")))
            {
                return "****";
            }

            return value;
        }

        /// <summary>
        /// 組織のみロックされている項目の初期化処理を行います。
        /// </summary>
        private void SetDvrSettingsInitialize()
        {
            // The whole reset runs in one try block. An exception at any step leaves the following
            // steps unapplied, and the failure is only logged.
            try
            {
                // The field and the device are reset together, so the alarm keys handled later OR
                // their flags into an empty set and not into the device's previous set.
                this.general2BeepEvents = oaBeepEvents.OA_BEEPEVENTS_NONE;
                this.dvrSettings.Advanced_General_BeepEventType = this.general2BeepEvents;

                // The seven folders A to G, used twice below: once for download paths and once for
                // folder encryption.
                var folderNameList = new List<oaDeviceFolder>();
                folderNameList.Add(oaDeviceFolder.OA_DEVICE_FOLDER_A);
                folderNameList.Add(oaDeviceFolder.OA_DEVICE_FOLDER_B);
                folderNameList.Add(oaDeviceFolder.OA_DEVICE_FOLDER_C);
                folderNameList.Add(oaDeviceFolder.OA_DEVICE_FOLDER_D);
                folderNameList.Add(oaDeviceFolder.OA_DEVICE_FOLDER_E);
                folderNameList.Add(oaDeviceFolder.OA_DEVICE_FOLDER_F);
                folderNameList.Add(oaDeviceFolder.OA_DEVICE_FOLDER_G);

                foreach (var item in folderNameList)
                {
                    // Every folder's download path starts empty. Only folders that have a
                    // download_path key in the input get a path again.
                    this.dvrSettings.set_Advanced_Download_DownloadPath(item, string.Empty);
                }
                {
                    // As with the author list, the network count is read once and position 0
                    // receives an empty name that many times. The pre-process step then writes the
                    // new names from index 0.
                    var count = this.dvrSettings.Advanced_NetworkList_EntryCount;
                    for (ushort i = 0; i < count; i++)
                    {
                        this.dvrSettings.set_Advanced_NetworkList_NetworkName(0, string.Empty);
                    }
                }


                // DSS SP is the fallback format. SetDvrSettingsPreProcess overwrites it only when
                // record_mode is present.
                this.dvrSettings.Menu_Recording_Format = oaRecordingFormats.OA_RECORDING_FORMATS_DSS_SP;

                // Read-modify-write, so only the encryption flag changes and the folder's other
                // properties keep their device values.
                foreach (var item in folderNameList)
                {
                    var folder = this.dvrSettings.get_Advanced_FolderPropertyList_FolderProperty(item);
                    folder.encryption = SDKDef.VARIANT_FALSE;
                    this.dvrSettings.set_Advanced_FolderPropertyList_FolderProperty(item, folder);
                }

                // Function buttons A, B and C in record mode start disabled. Only
                // programmablebuttons_* keys for record mode can assign them a function again.
                this.dvrSettings.set_Advanced_FunctionButton_Function(oaButtonID.OA_BUTTONID_FUNC_A, oaFunctionButtonMode.OA_FUNCBUTTON_MODE_REC, oaDvrFunctionID.OA_DVR_FUNCID_DISABLE);
                this.dvrSettings.set_Advanced_FunctionButton_Function(oaButtonID.OA_BUTTONID_FUNC_B, oaFunctionButtonMode.OA_FUNCBUTTON_MODE_REC, oaDvrFunctionID.OA_DVR_FUNCID_DISABLE);
                this.dvrSettings.set_Advanced_FunctionButton_Function(oaButtonID.OA_BUTTONID_FUNC_C, oaFunctionButtonMode.OA_FUNCBUTTON_MODE_REC, oaDvrFunctionID.OA_DVR_FUNCID_DISABLE);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "Initial Error.", e);
            }
        }

        /// <summary>
        /// 設定前の事前処理を行います。
        /// </summary>
        private void SetDvrSettingsPreProcess(
            IDictionary<string, string> inputDvrProperties)
        {
            // ロック状態の操作のため、全ロック状態を一括設定
            this.SetAdvancedAllLockSetting(oaLock.OA_LOCK_LOCK);

            // wireless[].security.typeの一時領域を確保する
            {
                // The three blocks below share one pattern. Each reads mail_profiles[n] or
                // wireless_networks[n] type keys from updateSettings.profile, starting at 0 and
                // stopping at the first missing index. Their lists are read later by the number
                // found in the key.
                string tmpKey;
                string tmp;
                ushort i = 0;
                // The ushort counter can never reach int.MaxValue, so the loop ends only at the
                // first missing index. A gap means later networks are never collected. A value
                // that is present but unmapped is logged and kept as INVALID_VALUE, which no
                // handler applies, so later networks stay at their own list positions. Those
                // lists are later indexed by the key's own number.
                for (; i < int.MaxValue; i++)
                {
                    tmpKey = string.Format("wireless_networks[{0}]_security_type", i);

                    try
                    {
                        // updateSettings.profile is the same dictionary that ApplySettings passed
                        // as inputDvrProperties, so these reads see exactly the keys the main loop
                        // will process.
                        if (updateSettings.profile.TryGetValue(tmpKey, out tmp))
                        {
                            wirelessSecurityType.Add(SDKDef.enum_Advanced_NetworkList_Security_securityType[tmp]);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        wirelessSecurityType.Add((oaNetworkSecurityType)SDKDef.INVALID_VALUE);
                        string dbgMsg = string.Format("Error. key={0}", tmpKey);
                        Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                    }
                }
            }
            {
                string tmpKey;
                string tmp;
                ushort i = 0;
                for (; i < int.MaxValue; i++)
                {
                    // Builds mailAccountType. Profiles after a missing index are not collected, so
                    // their keys fail later with ArgumentOutOfRangeException when
                    // MailProfilesSetting reads the list, and are logged as Internal Error.
                    tmpKey = string.Format("mail_profiles[{0}]_type", i);

                    try
                    {
                        if (updateSettings.profile.TryGetValue(tmpKey, out tmp))
                        {
                            mailAccountType.Add(SDKDef.enum_Advanced_MailProfileList_AccountType[tmp]);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        // An unmapped account type still takes a slot, holding INVALID_VALUE, so
                        // the types of later profiles remain at positions matching their numbers.
                        mailAccountType.Add(SDKDef.INVALID_VALUE);
                        string dbgMsg = string.Format("Error. key={0}", tmpKey);
                        Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                    }
                }
            }
            {
                string tmpKey;
                string tmp;
                ushort i = 0;
                for (; i < int.MaxValue; i++)
                {
                    // Builds mailSMTPAuthType the same way. It is read together with
                    // mailAccountType at the same index when MailProfilesSetting chooses
                    // incoming-server or logon data.
                    tmpKey = string.Format("mail_profiles[{0}]_smtpauth_type", i);

                    try
                    {
                        if (updateSettings.profile.TryGetValue(tmpKey, out tmp))
                        {
                            mailSMTPAuthType.Add(SDKDef.enum_Advanced_MailProfileList_SMTPAuthenticationType[tmp]);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        // As above, a placeholder keeps the later profiles aligned with their key
                        // numbers.
                        mailSMTPAuthType.Add((oaProfileSMTPAuthenticationType)SDKDef.INVALID_VALUE);
                        string dbgMsg = string.Format("Error. key={0}", tmpKey);
                        Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                    }
                }
            }


            // 先に読み込ませないと_modeを読み込ませた時に記録フォーマットがWAVになる
            {
                // DSS mode is applied here, and the main loop ignores record2_format so it is not
                // applied a second time.
                string key = "record2_format";
                string tmp;
                try
                {
                    // The TryGetValue result is not checked. When the key is absent, tmp is null
                    // and the table lookup is still attempted; an exception there is logged and
                    // DSSMode keeps its device value.
                    inputDvrProperties.TryGetValue(key, out tmp);
                    this.dvrSettings.Advanced_Dictation_DSSMode = SDKDef.enum_Advanced_Dictation_DSSMode[tmp];
                }
                catch (Exception e)
                {
                    var dbgMsg = string.Format("Error. key={0}", key);
                    Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                }

            }

            // 記録形式のみ先に読み込ませる
            {
                // Applied only when present. Otherwise the DSS SP format set by
                // SetDvrSettingsInitialize remains, and the record handler ignores record_mode in
                // the main loop.
                string key = "record_mode";
                string tmp;
                try
                {
                    if (inputDvrProperties.TryGetValue(key, out tmp))
                    {
                        this.dvrSettings.Menu_Recording_Format = SDKDef.enum_Menu_Recording_Format[tmp];
                    }
                }
                catch (Exception e)
                {
                    var dbgMsg = string.Format("Error. key={0}", key);
                    Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                }

            }

            // マイクモードのみ先に読み込ませないと_levelを読み込ませた時にＭＩＣ感度がＡＵＴＯになる
            {
                // Like record2_format, the presence check result is not used. A missing or
                // unmapped mode is logged and the device's microphone mode is left as is. The
                // record handler ignores record_mic_mode afterwards.
                string key = "record_mic_mode";
                string tmp;
                try
                {
                    inputDvrProperties.TryGetValue(key, out tmp);
                    this.dvrSettings.Menu_Recording_MicrophoneMode = SDKDef.enum_Menu_General_Recording_MicrophoneMode[tmp];
                }
                catch (Exception e)
                {
                    var dbgMsg = string.Format("Error. key={0}", key);
                    Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                }

            }

            // mail.profile.profileNameの事前設定
            {
                // Pre-sets mail profile names from index 0 upward, stopping at the first missing
                // index. The loop bound is the device's Advanced_AuthorList_MaxCount capability.
                var maxCount = this.dvrCapabilities.Advanced_AuthorList_MaxCount;
                for (int i = 0; i < maxCount; i++)
                {
                    string key = string.Format("mail_profiles[{0}]_profilename", i);
                    string tmp;
                    try
                    {
                        if (inputDvrProperties.TryGetValue(key, out tmp))
                        {
                            string conKey;
                            // For "mail_profiles[2]_profilename", GetConvkeyIndex returns [2], so
                            // indexList[0] equals i.
                            var indexList = this.GetConvkeyIndex(key, out conKey);

                            // Names are on the device before the main loop and the post-process
                            // step. SetActiveEmailProfile matches active-profile names against
                            // these device names.
                            this.dvrSettings.set_Advanced_MailProfileList_ProfileName(indexList[0], tmp);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (Exception e)
                    {

                        var dbgMsg = string.Format("Error. key={0}", key);
                        Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                    }
                }
            }

            // プロファイル名で使われる文字列を事前に設定しネットワークプロファイル設定に失敗するのを避ける
            {
                // Writes network names at their own index before the main loop; the
                // wireless_networks[]_name key is ignored there. The loop ends only at the first
                // missing name.
                for (ushort i = 0; ; i++)
                {
                    string key;
                    string value;
                    key = string.Format("wireless_networks[{0}]_name", i);
                    try
                    {
                        if (inputDvrProperties.TryGetValue(key, out value))
                        {
                            this.dvrSettings.set_Advanced_NetworkList_NetworkName(i, value);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        var dbgMsg = string.Format("Error. key={0}", key);
                        Log.Debug(MethodInfo.GetCurrentMethod(), dbgMsg, e);
                    }

                }
            }
        }

        /// <summary>
        /// 設定後の事後処理を行います。
        /// </summary>
        private void SetDvrSettingsPostProcess(IDictionary<string, string> inputDvrProperties)
        {
            // Runs after every key has been dispatched, because active-profile selection needs the
            // author list from ApplySettings and the mail profile names from pre-processing.
            this.SetActiveEmailProfile(inputDvrProperties);
        }

        /// <summary>
        /// メールをデフォルトのメールプロファイルに設定します。
        /// </summary>
        /// <param name="inputDvrProperties"></param>
        private void SetActiveEmailProfile(IDictionary<string, string> inputDvrProperties)
        {
            // Declared outside the try block so the catch blocks can log the last key and value
            // that were read.
            string key = string.Empty;
            string tmp = string.Empty;
            try
            {
                // i is the entry's position in the input, not an author number. The author is
                // resolved from the entry's authorid, and the loop stops at the first missing
                // index.
                for (ushort i = 0; ; i++)
                {
                    key = string.Format("menu_mail_profiles[{0}]_authorid", i);

                    if (!inputDvrProperties.TryGetValue(key, out tmp))
                    {
                        break;
                    }

                    ushort ushortAuthorindex = 0;
                    // An authorid not found in the device author list skips this whole entry, both
                    // its active profile and its address book.
                    if (this.GetAuthorIdEntryNo(tmp, out ushortAuthorindex))
                    {
                        key = string.Format("menu_mail_profiles[{0}]_active", i);

                        inputDvrProperties.TryGetValue(key, out tmp);

                        // A missing key leaves tmp null and an empty value gives "". Both set the
                        // author's active profile to INVALID_VALUE.
                        if (string.IsNullOrEmpty(tmp))
                        {
                            this.dvrSettings.set_Menu_Mail_ActiveMailProfileNo(ushortAuthorindex, SDKDef.INVALID_VALUE);
                        }
                        else
                        {
                            // Linear search by profile name over the device's mail profile list;
                            // the first name that matches becomes the author's active profile
                            // number. If no name matches, nothing is written and the previous
                            // value stays.
                            for (ushort j = this.dvrSettings.Advanced_MailProfileList_EntryCount, k = 0; k < j; k++)
                            {
                                if (tmp == this.dvrSettings.get_Advanced_MailProfileList_ProfileName(k))
                                {
                                    this.dvrSettings.set_Menu_Mail_ActiveMailProfileNo(ushortAuthorindex, k);
                                    break;
                                }
                            }
                        }

                        // Walks addressbook[0], [1] and so on until an index is missing. Empty
                        // addresses are skipped but still use their index: [0]="a", [1]="",
                        // [2]="b" writes slots 0 and 2 and leaves slot 1 untouched.
                        for (ushort j = 0; ; j++)
                        {
                            key = string.Format("menu_mail_profiles[{0}]_addressbook[{1}]_address", i, j);
                            if (!inputDvrProperties.TryGetValue(key, out tmp))
                            {
                                break;
                            }

                            if (!string.IsNullOrEmpty(tmp))
                            {
                                this.dvrSettings.set_Menu_Mail_MailAddress(ushortAuthorindex, j, tmp);
                            }
                        }
                    }
                }
            }
            catch (COMException comException)
            {
                // One exception ends the whole loop, so later mail profile entries are not
                // processed.
                string debugMessage = string.Format("AudioADK Error. key={0} value={1}", key, tmp);
                Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, comException);
            }
            catch (Exception e)
            {
                string debugMessage = string.Format("Internal Error. key={0} value={1}", key, tmp);
                Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, e);
            }
        }

        /// <summary>
        /// すべてのロック状態を指定のものに変更します。
        /// </summary>
        private void SetAdvancedAllLockSetting(oaLock settings)
        {
            // Starts as the requested lock state. If the read on the next line does not complete,
            // this value is what gets restored to the WiFi-enable lock.
            oaLock tmpEnableWiFi = settings;
            CommonUtil.EatException(() =>
            {
                // The WiFi-enable lock is saved before the blanket write and restored after it.
                // Locking all settings therefore leaves this one lock as it was on the device.
                tmpEnableWiFi = this.dvrSettings.Advanced_NetworkList_EnableWiFi_Lock;
            });

            var mfDvrSettings = (IOAManufacturerDvrSettings)this.dvrSettings;
            CommonUtil.EatException(() =>
            {

                // Writes the given lock state to all settings through the manufacturer interface.
                // SetDvrSettingsPreProcess calls this with OA_LOCK_LOCK before any key is applied.
                mfDvrSettings.Advanced_AllSettings_Lock = settings;
            });
            CommonUtil.EatException(() =>
            {
                this.dvrSettings.Advanced_NetworkList_EnableWiFi_Lock = tmpEnableWiFi;
            });

        }

        /// <summary>
        /// keyに一致する処理を行います。（メニューのGeneral）
        /// </summary>
        private bool SetDvrSettingsMenuGeneral(string key, string value)
        {
            // true means the key was applied or deliberately ignored; false makes SetDvrSettings
            // log it as Invalid Parameter. The same contract holds for every section handler
            // below.
            bool result = true;

            switch (key)
            {
                case "general_beep":
                    // The beep volume is written only when beep is enabled, and it comes from the
                    // general_beep_volume key, which this method otherwise ignores. If that key is
                    // missing or unmapped, the lookup failure is logged under general_beep after
                    // EnableBeep has already been written.
                    bool bValue = SDKDef.enum_Bool[value];
                    this.dvrSettings.Menu_General_EnableBeep = bValue;
                    if (bValue)
                    {
                        string tmpVolume;
                        this.updateSettings.profile.TryGetValue("general_beep_volume", out tmpVolume);
                        this.dvrSettings.Menu_General_BeepSound = SDKDef.enum_Menu_General_BeepSound[tmpVolume];
                    }
                    break;
                case "general_beep_locked":
                    this.dvrSettings.Menu_General_EnableBeep_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "general_review_skip":
                    this.dvrSettings.Menu_General_ReviewSkip = SDKDef.enum_Menu_General_ReviewSkip[value];
                    break;
                case "general_review_skip_locked":
                    this.dvrSettings.Menu_General_ReviewSkip_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "general_energy":
                    this.dvrSettings.Menu_General_PowerSaveMode = SDKDef.enum_Menu_General_PowerSaveMode[value];
                    break;
                case "general_energy_locked":
                    this.dvrSettings.Menu_General_PowerSaveMode_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "general_usb":
                    this.dvrSettings.Menu_General_USBMode = SDKDef.enum_Menu_General_USBMode[value];
                    break;
                case "general_usb_locked":
                    this.dvrSettings.Menu_General_USBMode_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "general_card":
                    this.dvrSettings.Menu_General_MediaType = SDKDef.enum_Menu_General_MediaType[value];
                    break;

                case "general_card_deactivate_sd":
                    // The SD deactivation key is written to Advanced_General_EnableRemovableMedia
                    // through its own SDKDef table and not through enum_Bool.
                    this.dvrSettings.Advanced_General_EnableRemovableMedia = SDKDef.enum_Advanced_General_EnableRemovableMedia[value];
                    break;

                case "general_card_locked":
                    this.dvrSettings.Menu_General_MediaType_Lock = SDKDef.enum_OaLock[value];
                    break;

                case "general_audio_cue":
                    this.dvrSettings.Menu_General_CueReview_Sound = SDKDef.enum_Bool[value];
                    break;
                case "general_audio_cue_speed":
                    this.dvrSettings.Menu_General_CueReview_Speed = SDKDef.enum_Menu_General_CueReview_Speed[value];
                    break;
                case "general_audio_cue_locked":
                    this.dvrSettings.Menu_General_CueReview_Lock = SDKDef.enum_OaLock[value];
                    break;

                case "general_informationslider":
                    // Writes the same property as general2_informationslider and
                    // general2_mainbuttonguide, so whichever of these keys comes last in
                    // enumeration decides the result.
                    this.dvrSettings.Advanced_General_SlideSwitchGuide = SDKDef.enum_Bool[value];
                    break;

                case "general_informationslider_locked":
                    this.dvrSettings.Advanced_General_SlideSwitchGuide_Lock = SDKDef.enum_OaLock[value];
                    break;
                // 対象外
                case "general_beep_volume":
                    // Consumed by the general_beep case. Returning true keeps it out of the
                    // Invalid Parameter log.
                    break;

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（メニューのRecording）
        /// </summary>
        private bool SetDvrSettingsMenuRecord(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "record_mode_locked":
                    this.dvrSettings.Menu_Recording_Format_Lock = SDKDef.enum_OaLock[value];
                    break;

                case "record_mic_sensitivity":
                    // An AUTO sensitivity is not written, so the device keeps the sensitivity that
                    // came from the microphone mode set during pre-processing. The key still
                    // counts as handled.
                    var micSensitivity = SDKDef.enum_Menu_Recording_MicrophoneSensitivity[value];
                    if (micSensitivity == oaMicrophoneSensitivity.OA_MICSENSE_AUTO)
                    {
                        break;
                    }
                    this.dvrSettings.Menu_Recording_MicrophoneSensitivity = micSensitivity;
                    break;

                case "record_mic_sensitivity_locked":
                    this.dvrSettings.Menu_Recording_MicrophoneSensitivity_Lock = SDKDef.enum_OaLock[value];
                    break;

                case "record_vcva":
                    this.dvrSettings.Menu_Recording_VCVAMode = SDKDef.enum_Bool[value];
                    break;

                case "record_vcva_locked":
                    this.dvrSettings.Menu_Recording_VCVAMode_Lock = SDKDef.enum_OaLock[value];
                    break;

                case "record_mic_mode_locked":
                    this.dvrSettings.Menu_Recording_MicrophoneMode_Lock = SDKDef.enum_OaLock[value];
                    break;

                // 対象外
                case "record_mode":
                    // record_mode and record_mic_mode were applied in SetDvrSettingsPreProcess, so
                    // the main loop only accepts them here.
                    break;
                case "record_mic_mode":
                    break;

                default:
                    result = false;
                    break;
            }
            return result;
        }
        /// <summary>
        /// keyに一致する処理を行います。（メニューのDisplay）
        /// </summary>
        private bool SetDvrSettingsMenuDisplay(string key, string value)
        {
            bool result = true;

            switch (key)
            {

                case "display_time":
                    // Each display value goes through its own SDKDef table; an unknown value is
                    // reported by the caller as Invalid Parameter.
                    this.dvrSettings.Menu_Display_LightingTime = SDKDef.enum_Menu_Display_LightingTime[value];
                    break;
                case "display_time_locked":
                    this.dvrSettings.Menu_Display_LightingTime_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "display_time_fade":
                    this.dvrSettings.Menu_Display_DimLight_Time = SDKDef.enum_Menu_Display_DimLight_Time[value];
                    break;
                case "display_time_fade_locked":
                    this.dvrSettings.Menu_Display_DimLightTime_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "display_brightness":
                    this.dvrSettings.Menu_Display_Brightness = SDKDef.enum_Menu_Display_Brightness[value];
                    break;
                case "display_brightness_locked":
                    this.dvrSettings.Menu_Display_Brightness_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "display_led":
                    this.dvrSettings.Menu_Display_LEDMode = SDKDef.enum_Bool[value];
                    break;
                case "display_led_locked":
                    this.dvrSettings.Menu_Display_LEDMode_Lock = SDKDef.enum_OaLock[value];
                    break;

                case "display_dateformat":
                    this.dvrSettings.Menu_Display_DateFormat = SDKDef.enum_Menu_Display_DateFormat[value];
                    break;
                case "display_dateformat_locked":
                    this.dvrSettings.Menu_Display_DateFormat_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "display_timeformat":
                    this.dvrSettings.Menu_Display_TimeFormat = SDKDef.enum_Menu_Display_TimeFormat[value];
                    break;
                case "display_timeformat_locked":
                    this.dvrSettings.Menu_Display_TimeFormat_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "display_language":
                    this.dvrSettings.Menu_Display_Language = SDKDef.enum_Menu_Display_Language[value];
                    break;
                case "display_language_locked":
                    this.dvrSettings.Menu_Display_Language_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "display_backlight":
                    this.dvrSettings.Menu_Display_Backlight = SDKDef.enum_Bool[value];
                    break;
                case "display_backlight_locked":
                    this.dvrSettings.Menu_Display_Backlight_Lock = SDKDef.enum_OaLock[value];
                    break;
                case "display_contrast":
                    // Contrast is taken numerically and not from a table. Values above 255 or
                    // non-numbers throw and are logged as Internal Error.
                    this.dvrSettings.Menu_Display_Contrast = byte.Parse(value);
                    break;
                case "display_contrast_locked":
                    this.dvrSettings.Menu_Display_Contrast_Lock = SDKDef.enum_OaLock[value];
                    break;

                // 対象外
                case "display_dateformat_usepcsettings":
                    // Accepted so it is not reported as invalid, but nothing is written for it.
                    break;

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（メニューの電子メール）
        /// </summary>
        private bool SetDvrSettingsMenuMail(string key, string value)
        {
            bool result = true;
            string convKey = null;
            // Removes the index digits so all indexed keys share one form:
            // "menu_mail_profiles[3]_addressbook[1]_address" becomes
            // "menu_mail_profiles[]_addressbook[]_address". The indices themselves are not needed
            // here.
            this.GetConvkeyIndex(key, out convKey);

            switch (convKey)
            {
                case "menu_mail_profiles[]_authorid":
                case "menu_mail_profiles[]_active":
                // These three forms are applied by SetActiveEmailProfile after the main loop.
                // Returning true stops them from falling through to the advanced mail handler.
                case "menu_mail_profiles[]_addressbook[]_address":
                    // 対象外 事前処理の事後処理で処理
                    break;

                case "menu_mail_locked":
                    this.dvrSettings.Menu_Mail_Lock = SDKDef.enum_OaLock[value];
                    break;
                default:
                    // false lets SetDvrSettings try SetDvrSettingsAdvancedMail with the same key.
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティの一般）
        /// </summary>
        private bool SetDvrSettingsAdvancedGeneral(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "general2_deactivate_delete":
                    this.dvrSettings.Advanced_General_Permission_FileDelete = SDKDef.enum_Bool[value];
                    break;
                case "general2_deactivate_menu":
                    this.dvrSettings.Advanced_General_Permission_MenuSet = SDKDef.enum_Bool[value];
                    break;
                case "general2_deactivate_rew":
                    this.dvrSettings.Advanced_General_Permission_RewButton = SDKDef.enum_Bool[value];
                    break;

                case "general2_welcomemessage":
                    this.dvrSettings.Advanced_General_SplashMessage_Type = SDKDef.enum_Advanced_General_SplashMessage_Type[value];
                    break;
                case "general2_customwelcomemessage":
                    // The custom welcome text is written as given, without a table lookup.
                    this.dvrSettings.Advanced_General_SplashMessage_String = value;
                    break;

                case "general2_mainbuttonguide":
                // Both keys write the same property as the menu's general_informationslider.
                case "general2_informationslider":
                    this.dvrSettings.Advanced_General_SlideSwitchGuide = SDKDef.enum_Bool[value];
                    break;

                case "general2_alarm_error":
                case "general2_alarm_notice":
                case "general2_alarm_record":
                case "general2_alarm_end":
                case "general2_alarm_keypress":
                    // Alarm keys accept only "0" and "1". "0" leaves the flag out, since
                    // SetDvrSettingsInitialize started from NONE; "1" ORs in the flag and writes
                    // the whole set. Enabling error and then end writes {error} and then {error,
                    // end}. Any other value returns false.
                    if (value == "0")
                    {
                        break;
                    }
                    else if (value == "1")
                    {
                        // The flag comes from a table keyed by the full key name, so each alarm
                        // key has its own bit.
                        this.general2BeepEvents = this.general2BeepEvents | SDKDef.enum_Advanced_General_BeepEventType[key];
                        this.dvrSettings.Advanced_General_BeepEventType = this.general2BeepEvents;
                        break;
                    }
                    else
                    {
                        result = false;
                        break;
                    }

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティのディスプレイ）
        /// </summary>
        private bool SetDvrSettingsAdvancedDisplay(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "display2_led_overwrite":
                    // The settings object's indexer takes an LED operation. Overwrite, insert and
                    // play each get a colour from the same colour table.
                    this.dvrSettings[oaLEDColorOperation.OA_LEDCOLOR_OPERATION_REC_OVERWRITE] = SDKDef.enum_Advanced_Display_LEDColor[value];
                    break;
                case "display2_led_insert":
                    this.dvrSettings[oaLEDColorOperation.OA_LEDCOLOR_OPERATION_REC_INSERT] = SDKDef.enum_Advanced_Display_LEDColor[value];
                    break;
                case "display2_led_play":
                    this.dvrSettings[oaLEDColorOperation.OA_LEDCOLOR_OPERATION_PLAY] = SDKDef.enum_Advanced_Display_LEDColor[value];
                    break;

                case "display2_information_upper_area":
                    this.dvrSettings.Advanced_Display_UpperArea = SDKDef.enum_Advanced_Display_UpperArea[value];
                    break;
                case "display2_information_middle_area":
                    this.dvrSettings.Advanced_Display_MiddleArea = SDKDef.enum_Advanced_Display_MiddleArea[value];
                    break;
                case "display2_information_lower_area":
                    this.dvrSettings.Advanced_Display_LowerArea = SDKDef.enum_Advanced_Display_LowerArea[value];
                    break;

                case "display2_file_information":
                    this.dvrSettings.Advanced_Display_FileInformation = SDKDef.enum_Advanced_Display_FileInformation[value];
                    break;

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティのパスワード）
        /// </summary>
        private bool SetDvrSettingsAdvancedSecurity(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "security_pincode":
                    // The new and old pincodes pass through the same conversion helper before
                    // comparison. The old one comes from the sibling security_pincode_old key,
                    // which this method ignores on its own.
                    this.securityPincodeUnlocked = Obfuscate.dec(value);

                    string tmpvalue;
                    this.updateSettings.profile.TryGetValue("security_pincode_old", out tmpvalue);
                    this.securityPincodeOldUnlocked = Obfuscate.dec(tmpvalue);

                    // Equal codes mean no change and no SDK call. When they differ, an empty new
                    // code is replaced by "0000"; for example, with old "1234" and new "", the
                    // call is set_Advanced_Security_PINCode("1234", "0000").
                    if (this.securityPincodeUnlocked != this.securityPincodeOldUnlocked)
                    {
                        var enPincode = this.securityPincodeUnlocked;
                        if (enPincode == "")
                        {
                            enPincode = "0000";
                        }

                        try
                        {
                            this.dvrSettings.set_Advanced_Security_PINCode(this.securityPincodeOldUnlocked, enPincode);
                        }
                        catch (COMException comEx)
                        {
                            int exHRESULT = comEx.ErrorCode;
                            // On an internal SDK error the change is retried by first setting the
                            // previous code from an empty old code, then changing it from the
                            // previous code to the new one. Any other COM error is rethrown
                            // to the main loop, where it is logged.
                            if (exHRESULT == SDKDef.ERRID_INTERNAL)
                            {
                                this.dvrSettings.set_Advanced_Security_PINCode("", this.securityPincodeOldUnlocked);
                                this.dvrSettings.set_Advanced_Security_PINCode(this.securityPincodeOldUnlocked, enPincode);
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }

                    break;

                case "security_devicelock":
                    this.dvrSettings.Advanced_Security_Authentication_EnablePINAuth = SDKDef.enum_Bool[value];
                    break;
                case "security_devicelock_function":
                    this.dvrSettings.Advanced_Security_Authentication_PINAuthMode = SDKDef.enum_Advanced_Security_Authentication_PINAuthMode[value];
                    break;
                case "security_devicelock_attempts":
                    {
                        // The attempt count must parse as 0..255. Other input throws and is logged
                        // as Internal Error.
                        byte byteValue = byte.Parse(value);
                        if (byteValue > 255)
                        {
                            result = false;
                            break;
                        }

                        this.dvrSettings.Advanced_Security_Authentication_PINAuthTryCount = byteValue;
                        break;
                    }
                case "security_datalossprevention":
                    this.dvrSettings.Advanced_Security_DataLossPrevention = SDKDef.enum_Bool[value];
                    break;
                case "security_devicelock_uin":
                    this.dvrSettings.Advanced_Security_Authentication_EnableUINUnlock = SDKDef.enum_Bool[value];
                    break;

                // 対象外
                case "security_pincode_old":
                    break;

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティの著者リスト）
        /// </summary>
        private bool SetDvrSettingsAdvancedAuthorlist(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "authorlist_showstartup":
                    this.dvrSettings.Advanced_AuthorList_SelectionPrompt = SDKDef.enum_Bool[value];
                    break;
                case "authorlist_filterdictations":
                    // The filter flag is written while SelectionPrompt is forced true, then the
                    // earlier prompt value is put back, so the net change to SelectionPrompt is
                    // none. If the filter write throws, SelectionPrompt stays true.
                    bool tmpOri = this.dvrSettings.Advanced_AuthorList_SelectionPrompt;
                    this.dvrSettings.Advanced_AuthorList_SelectionPrompt = true;
                    this.dvrSettings.Advanced_AuthorList_SelectionPrompt_EnableFilter = SDKDef.enum_Bool[value];
                    this.dvrSettings.Advanced_AuthorList_SelectionPrompt = tmpOri;
                    break;

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。: セキュリティのジョブリスト
        /// </summary>
        private bool SetDvrSettingsAdvancedWorktypelist(string key, string value)
        {
            bool result = true;
            switch (key)
            {
                case "worktypelist_showstartup":
                    this.dvrSettings.Advanced_WorktypeList_SelectionPrompt = SDKDef.enum_Bool[value];
                    break;
                // 対象外
                case "worktypelist_inherit":
                    // Accepted and ignored; nothing is written for worktype inheritance.
                    break;

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティのフォルダー）
        /// </summary>
        private bool SetDvrSettingsAdvancedFolder(string key, string value)
        {
            bool result = true;

            // folder_enabled_folder_a など
            if (key.StartsWith("folder_"))
            {
                // １週目。フォルダーを特定する。
                string[] wordElements = key.Split('_');
                // Keys have the form folder_X_item: for "folder_X_name", wordElements[1] is the
                // folder token X and wordElements[2] is the item "name". An unknown folder token,
                // or too few parts, throws and is logged by the caller.
                oaDeviceFolder folderKind = SDKDef.enum_DeviceFolder[wordElements[1]];

                // 現在の設定。この設定を変えて書き戻していく。
                OA_FOLDERPROPERTY currProperty = this.dvrSettings.get_Advanced_FolderPropertyList_FolderProperty(folderKind);


                string section = wordElements[2];
                switch (section)
                {
                    // 2週目。項目を特定して値を設定する
                    case "enabled":
                        currProperty.enable = SDKDef.enum_Variant[value];
                        break;
                    case "name":
                        // An empty name restores the folder's default name from
                        // SDKDef.string_FolderName, keyed by the same folder token.
                        if (string.IsNullOrEmpty(value))
                        {
                            currProperty.name = SDKDef.string_FolderName[wordElements[1]];
                        }
                        else
                        {
                            currProperty.name = value;
                        }
                        break;
                    case "autolock":
                        currProperty.autoLock = SDKDef.enum_Variant[value];
                        break;

                    case "encrypt":
                        // OA_ENCRYPTIONLEVELS_OFF
                        if (value == "0")
                        {
                            // "0" turns encryption off and writes immediately. The result stays
                            // true, so the property is written once more by the final write-back.
                            currProperty.encryption = SDKDef.VARIANT_FALSE;

                            this.dvrSettings.set_Advanced_FolderPropertyList_FolderProperty(folderKind, currProperty);
                        }
                        // OA_ENCRYPTIONLEVELS_40BIT OA_ENCRYPTIONLEVELS_128BIT
                        else if (value == "1" || value == "2")
                        {
                            // Levels "1" and "2" are accepted only if the device's
                            // FolderEncryption_Supported flags include the level. Otherwise the
                            // key is rejected and nothing is written.
                            oaEncryptionLevels encryptionLevel = SDKDef.enum_Advanced_FolderPropertyList_FolderProperty_Level[value];

                            if (this.dvrCapabilities.Advanced_Security_FolderEncryption_Supported.HasFlag(encryptionLevel))
                            {
                                // フォルダ暗号化のパスワードを別のキーから取得する。（pincodeと競合するため）
                                string passwordKey = string.Format("{0}_{1}_password", wordElements[0], wordElements[1]);
                                string tmpvalue;
                                this.updateSettings.profile.TryGetValue(passwordKey, out tmpvalue);

                                currProperty.encryption = SDKDef.VARIANT_TRUE;
                                currProperty.level = encryptionLevel;
                                currProperty.password = tmpvalue;
                            }
                            else
                            {
                                result = false;
                            }

                        }
                        // 分からない
                        else
                        {
                            result = false;
                        }
                        break;

                    case "voicerecognition":
                        currProperty.voiceRecognition = SDKDef.enum_Advanced_FolderPropertyList_FolderProperty_Voice[value];
                        break;
                    case "locked":
                        currProperty.propertyLock = SDKDef.enum_OaLock[value];
                        break;
                    case "worktype":
                        ushort worktypeIndex;
                        // The worktype is found by id in the device list and stored one-based: the
                        // worktype at position 2 is stored as 3. An unknown id stores 0.
                        if (this.GetWorktypeIdEntryNo(value, out worktypeIndex))
                        {
                            currProperty.assignedWorktype = (byte)(worktypeIndex + 1);
                        }
                        else
                        {
                            currProperty.assignedWorktype = 0;
                        }
                        break;

                    // 対象外
                    case "password":
                        break;

                    default:
                        result = false;
                        break;
                }

                // Only accepted keys reach the device. A rejected item or value leaves the folder
                // unchanged.
                if (result)
                {
                    this.dvrSettings.set_Advanced_FolderPropertyList_FolderProperty(folderKind, currProperty);
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティの記録）
        /// </summary>
        private bool SetDvrSettingsAdvancedRecord(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "record2_function":
                    this.dvrSettings.Advanced_Dictation_RecordingOperation = SDKDef.enum_Advanced_Dictation_RecordingOperation[value];
                    break;

                case "record2_download":
                    this.dvrSettings.Advanced_Dictation_DownloadFileType = SDKDef.enum_Advanced_Dictation_DownloadFileType[value];
                    break;

                // 対象外
                case "record2_format":
                    // Applied during pre-processing, before record_mode, so the main loop only
                    // accepts it.
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティのプログラマブルボタン）
        /// </summary>
        private bool SetDvrSettingsAdvancedProgrammablebuttons(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "programmablebuttons_type":
                    this.dvrSettings.Advanced_FunctionButton_SliderType = SDKDef.enum_Advanced_FunctionButton_SliderType[value];
                    break;

                case "programmablebuttons_recmode":
                    this.dvrSettings.Advanced_FunctionButton_RecButtonMode = SDKDef.enum_Advanced_FunctionButton_RecButtonMode[value];
                    break;

                default:
                    {
                        if (key.StartsWith("programmablebuttons_"))
                        {
                            // Keys have the form programmablebuttons_MODE_BUTTON: wordElements[1]
                            // chooses the function-button mode and wordElements[2] the button.
                            // Each mode maps the value through its own function table.
                            string[] wordElements = key.Split('_');
                            oaFunctionButtonMode functionButtonMode = SDKDef.enum_FunctionButtonMode[wordElements[1]];
                            oaButtonID buttonID = SDKDef.enum_ButtonID[wordElements[2]];

                            switch (functionButtonMode)
                            {
                                case oaFunctionButtonMode.OA_FUNCBUTTON_MODE_NEW:
                                    oaDvrFunctionID newModeFunctionID = SDKDef.enum_Advanced_FunctionButton_Function_NewMode[value];
                                    // Record-mode keys overwrite the disabled functions that
                                    // SetDvrSettingsInitialize gave buttons A to C.
                                    this.dvrSettings.set_Advanced_FunctionButton_Function(
                                        buttonID,
                                        oaFunctionButtonMode.OA_FUNCBUTTON_MODE_NEW,
                                        newModeFunctionID);
                                    break;
                                case oaFunctionButtonMode.OA_FUNCBUTTON_MODE_STOP:
                                    oaDvrFunctionID stopModeFunctionID = SDKDef.enum_Advanced_FunctionButton_Function_StopMode[value];
                                    this.dvrSettings.set_Advanced_FunctionButton_Function(
                                        buttonID,
                                        oaFunctionButtonMode.OA_FUNCBUTTON_MODE_STOP,
                                        stopModeFunctionID);
                                    break;
                                case oaFunctionButtonMode.OA_FUNCBUTTON_MODE_REC:
                                    oaDvrFunctionID recModeFunctionID = SDKDef.enum_Advanced_FunctionButton_Function_RecMode[value];
                                    this.dvrSettings.set_Advanced_FunctionButton_Function(
                                        buttonID,
                                        oaFunctionButtonMode.OA_FUNCBUTTON_MODE_REC,
                                        recModeFunctionID);
                                    break;
                                case oaFunctionButtonMode.OA_FUNCBUTTON_MODE_PLAY:
                                    oaDvrFunctionID playModeFunctionID = SDKDef.enum_Advanced_FunctionButton_Function_PlayMode[value];
                                    this.dvrSettings.set_Advanced_FunctionButton_Function(
                                        buttonID,
                                        oaFunctionButtonMode.OA_FUNCBUTTON_MODE_PLAY,
                                        playModeFunctionID);
                                    break;
                                case oaFunctionButtonMode.OA_FUNCBUTTON_MODE_LIST:
                                    oaDvrFunctionID listModeFunctionID = SDKDef.enum_Advanced_FunctionButton_Function_ListMode[value];
                                    this.dvrSettings.set_Advanced_FunctionButton_Function(
                                        buttonID,
                                        oaFunctionButtonMode.OA_FUNCBUTTON_MODE_LIST,
                                        listModeFunctionID);
                                    break;

                                default:
                                    // A mode token that maps to a mode not listed here is rejected
                                    // and logged as Invalid Parameter.
                                    result = false;
                                    break;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティのハンズフリー）
        /// </summary>
        private bool SetDvrSettingsAdvancedHandsfree(string key, string value)
        {
            bool result = true;

            switch (key)
            {
                case "handsfree_operation_setting":
                    this.dvrSettings.Advanced_HandsFree_OperationType = SDKDef.enum_Advanced_HandsFree_OperationType[value];
                    break;

                case "handsfree_operation":
                    this.dvrSettings.Advanced_HandsFree_FootPedalOperation = SDKDef.enum_Advanced_HandsFree_FootPedalOperation[value];
                    break;

                case "handsfree_automic":
                    this.dvrSettings.Advanced_HandsFree_EnableAutoMicMode = SDKDef.enum_Bool[value];
                    break;

                default:
                    {

                        if (key.StartsWith("handsfree_button_"))
                        {
                            // For "handsfree_button_X", wordElements[2] is the button token X. The
                            // value is mapped through the hands-free function table.
                            string[] wordElements = key.Split('_');
                            oaButtonID buttonID = SDKDef.enum_ButtonID[wordElements[2]];
                            this.dvrSettings.set_Advanced_HandsFree_Function(buttonID, SDKDef.enum_Advanced_HandsFree_Function[value]);
                        }
                        else
                        {
                            result = false;
                        }
                        break;
                    }

            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティの電子メール）
        /// </summary>
        private bool SetDvrSettingsAdvancedMail(string key, string value)
        {
            bool result = true;
            string convKey = null;

            // Keeps the indices so profile keys can be handled: "mail_profiles[1]_address" gives
            // convKey "mail_profiles[]_address" and indexList [1].
            var indexList = this.GetConvkeyIndex(key, out convKey);


            switch (convKey)
            {
                case "mail_delete_condition":
                    this.dvrSettings.Advanced_Mail_Delete_Condition = SDKDef.enum_Advanced_Send_Delete_Condition[value];
                    break;

                case "mail_delete_purgedays":
                    // Purge days must parse as an unsigned 16-bit number; otherwise the key is
                    // logged as Internal Error.
                    this.dvrSettings.Advanced_Mail_Delete_PurgeDays = ushort.Parse(value);
                    break;

                case "mail_preset_message":
                    this.dvrSettings.Advanced_Mail_Message = value;
                    break;

                case "mail_preset_subject":
                    this.dvrSettings.Advanced_Mail_Subject = value;
                    break;

                default:
                    {


                        // Every indexed profile key goes to MailProfilesSetting with its converted
                        // form and its index list. Anything else in this section is rejected.
                        if (convKey.StartsWith("mail_profiles[]_"))
                        {
                            result = this.MailProfilesSetting(convKey, value, indexList);
                        }
                        else
                        {
                            result = false;
                        }
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// mail.profiles.●の設定を行います。
        /// </summary>
        private bool MailProfilesSetting(string key, string value, List<ushort> index)
        {
            // index[0] is the profile number taken from the key, and it also selects the entries
            // in mailAccountType and mailSMTPAuthType filled during pre-processing.
            bool result = true;

            switch (key)
            {
                // An author id missing from the device list writes nothing, yet the key still
                // counts as handled.
                case "mail_profiles[]_authorid":
                    ushort authorIndex = SDKDef.INVALID_VALUE;
                    if (this.GetAuthorIdEntryNo(value, out authorIndex))
                    {
                        this.dvrSettings.set_Advanced_MailProfileList_AuthorId(index[0], authorIndex);
                    }
                    break;
                case "mail_profiles[]_incoming_hostname":
                    // Incoming-server data is written only for SMTP accounts with POP-before-SMTP
                    // authentication. For other accounts the key is accepted and ignored.
                    if(this.mailAccountType[index[0]] != SDKDef.AccountTypeSMTP ||
                        this.mailSMTPAuthType[index[0]] != oaProfileSMTPAuthenticationType.OA_PROFILE_SMTP_AUTHENTICATION_POP_SMTP)
                    {
                        break;
                    }

                    OA_PROFILE_SMTPAUTH_INCOMING incoming;
                    incoming = new OA_PROFILE_SMTPAUTH_INCOMING();
                    incoming.serverName = value;

                    string localKey, tmpValue;

                    localKey = string.Format("mail_profiles[{0}]_incoming_portnum", index[0]);
                    // Port, security type, user name and password come from sibling keys, which
                    // are ignored on their own. A missing port leaves tmpValue null and
                    // ushort.Parse throws ArgumentNullException, so the incoming server is not
                    // written.
                    this.updateSettings.profile.TryGetValue(localKey, out tmpValue);
                    incoming.port = ushort.Parse(tmpValue);

                    localKey = string.Format("mail_profiles[{0}]_incoming_sectype", index[0]);
                    this.updateSettings.profile.TryGetValue(localKey, out tmpValue);
                    incoming.securityType = SDKDef.enum_Advanced_MailProfileList_IncomingServer[tmpValue];

                    localKey = string.Format("mail_profiles[{0}]_incoming_username", index[0]);
                    this.updateSettings.profile.TryGetValue(localKey, out tmpValue);
                    incoming.userName = tmpValue;

                    localKey = string.Format("mail_profiles[{0}]_incoming_password", index[0]);
                    this.updateSettings.profile.TryGetValue(localKey, out tmpValue);
                    incoming.password = tmpValue;

                    this.dvrSettings.set_Advanced_MailProfileList_IncomingServer(index[0], incoming);

                    break;

                case "mail_profiles[]_logon_username":
                    // Logon data applies to web-mail accounts, or to SMTP accounts without SMTP
                    // authentication. For other combinations the key is ignored.
                    if (! ( this.mailAccountType[index[0]] == SDKDef.AccountTypeWebMail ||
                        (this.mailAccountType[index[0]] == SDKDef.AccountTypeSMTP && this.mailSMTPAuthType[index[0]] == oaProfileSMTPAuthenticationType.OA_PROFILE_SMTP_AUTHENTICATION_NONE)))
                    {
                        break;
                    }

                    OA_PROFILE_SMTPAUTH_LOGON logon;
                    logon = new OA_PROFILE_SMTPAUTH_LOGON();
                    logon.userName = value;

                    localKey = string.Format("mail_profiles[{0}]_logon_password", index[0]);
                    this.updateSettings.profile.TryGetValue(localKey, out tmpValue);
                    logon.password = tmpValue;

                    this.dvrSettings.set_Advanced_MailProfileList_LogonInformation(index[0], logon);
                    break;

                case "mail_profiles[]_address":
                    // The sender address is written only for SMTP accounts.
                    if (this.mailAccountType[index[0]] != SDKDef.AccountTypeSMTP)// smtp
                    {
                        break;
                    }

                    this.dvrSettings.set_Advanced_MailProfileList_MailAddress(index[0], value);
                    break;

                case "mail_profiles[]_server_hostname":
                    if (this.mailAccountType[index[0]] != SDKDef.AccountTypeSMTP)// smtp
                    {
                        break;
                    }

                    // Read-modify-write of the outgoing server information, so fields not set here
                    // keep their device values. Its security type is mapped with the
                    // incoming-server table.
                    OA_PROFILE_SERVER_INFORMATION si = this.dvrSettings.get_Advanced_MailProfileList_ServerInformation(index[0]);
                    si.serverName = value;

                    localKey = string.Format("mail_profiles[{0}]_server_portnum", index[0]);
                    this.updateSettings.profile.TryGetValue(localKey, out tmpValue);
                    si.port = ushort.Parse(tmpValue);

                    localKey = string.Format("mail_profiles[{0}]_server_sectype", index[0]);
                    this.updateSettings.profile.TryGetValue(localKey, out tmpValue);
                    si.securityType = SDKDef.enum_Advanced_MailProfileList_IncomingServer[tmpValue];

                    this.dvrSettings.set_Advanced_MailProfileList_ServerInformation(index[0], si);


                    break;

                case "mail_profiles[]_smtpauth":
                    this.dvrSettings.set_Advanced_MailProfileList_SMTPAuthentication(index[0], SDKDef.enum_Bool[value]);
                    break;
                // 事前処理で処理できるため対象外
                case "mail_profiles[]_incoming_portnum":
                    break;
                case "mail_profiles[]_incoming_sectype":
                    break;
                case "mail_profiles[]_incoming_username":
                    break;
                case "mail_profiles[]_incoming_password":
                    break;
                case "mail_profiles[]_logon_password":
                    break;

                case "mail_profiles[]_profilename":
                    break;
                case "mail_profiles[]_server_portnum":
                    break;
                case "mail_profiles[]_server_sectype":
                    break;
                case "mail_profiles[]_type":
                    break;
                case "mail_profiles[]_smtpauth_type":
                    break;

                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティの無線\ダウンロード）
        /// </summary>
        private bool SetDvrSettingsAdvancedWirelessDownload(string key, string value)
        {
            bool result = true;

            string convKey = null;
            // Converts indexed keys: "wireless_rename[0]_enabled" gives
            // "wireless_rename[]_enabled" with index [0].
            var index = this.GetConvkeyIndex(key, out convKey);

            // ここから配列が絡む可能性のある項目
            switch (convKey)
            {
                case "wireless_clocksync":
                    this.dvrSettings.Advanced_Download_ClockSynchronization = SDKDef.enum_Bool[value];
                    break;

                case "wireless_delete_condition":
                    this.dvrSettings.Advanced_Download_Delete_Condition = SDKDef.enum_Advanced_Download_Delete_Condition[value];
                    break;


                case "wireless_delete_purgedays":
                    this.dvrSettings.Advanced_Download_Delete_PurgeDays = ushort.Parse(value);
                    break;

                case "wireless_download_enabled":
                    this.dvrSettings.Advanced_Download_EnableWirelessDownload = SDKDef.enum_Bool[value];
                    break;

                case "wireless_rename_enabled":
                    this.dvrSettings.Advanced_Download_Rename = SDKDef.enum_Bool[value];
                    break;
                // 配列なのでwireless_rename[]_enabled_0の0回目に判定を
                case "wireless_rename[]_enabled":
                    {
                        // The whole rename order is built once, when the index 0 key is seen. The
                        // other indices and the _format keys are accepted without doing anything.
                        if (index[0] != 0)
                            break;
                        List<RenameElement> renameElement = new List<RenameElement>();
                        string lockeyEnable, lockeyFormat, valueEnable, valueFormat;
                        // Reads 19 positions, 0 to 18. A missing enabled or format key at any
                        // position makes a parse or lookup throw, and no rename order is written.
                        // The format is shifted by one: "0" becomes (RenameFormatType)1. Order is
                        // the position i.
                        for (int i = 0; i < 19; i++)
                        {
                            lockeyEnable = string.Format("wireless_rename[{0}]_enabled", i);
                            updateSettings.profile.TryGetValue(lockeyEnable, out valueEnable);

                            lockeyFormat = string.Format("wireless_rename[{0}]_format", i);
                            updateSettings.profile.TryGetValue(lockeyFormat, out valueFormat);
                            RenameElement re = new RenameElement();
                            re.Type = (RenameFormatType)(int.Parse(valueFormat) + 1);
                            re.Enable = SDKDef.enum_Bool[valueEnable];
                            re.Order = (byte)i;
                            renameElement.Add(re);
                        }

                        // Each rename field receives whatever GetOrder returns for its format
                        // type, built from the 19 collected elements. The result is written to the
                        // device in one assignment.
                        var renameOrder = new ConvertRenameElement(renameElement);
                        OA_DOWNLOAD_RENAME_ELEMENT rename = new OA_DOWNLOAD_RENAME_ELEMENT();
                        rename.ren_fileName = renameOrder.GetOrder(RenameFormatType.FileName);
                        rename.ren_authorId = renameOrder.GetOrder(RenameFormatType.AuthorID);
                        rename.ren_workTypeId = renameOrder.GetOrder(RenameFormatType.WorkTypeID);
                        rename.ren_jobNumber = renameOrder.GetOrder(RenameFormatType.JobNo);
                        rename.ren_priority = renameOrder.GetOrder(RenameFormatType.Priority);
                        rename.ren_priorityLevel = renameOrder.GetOrder(RenameFormatType.PriorityLevel);
                        rename.ren_createdDate = renameOrder.GetOrder(RenameFormatType.CreatedDate);
                        rename.ren_completedDate = renameOrder.GetOrder(RenameFormatType.CompletedDate);
                        rename.ren_downloadedDate = renameOrder.GetOrder(RenameFormatType.DownloadedDate);
                        rename.ren_optionItem1 = renameOrder.GetOrder(RenameFormatType.OptionItem1);
                        rename.ren_optionItem2 = renameOrder.GetOrder(RenameFormatType.OptionItem2);
                        rename.ren_optionItem3 = renameOrder.GetOrder(RenameFormatType.OptionItem3);
                        rename.ren_optionItem4 = renameOrder.GetOrder(RenameFormatType.OptionItem4);
                        rename.ren_optionItem5 = renameOrder.GetOrder(RenameFormatType.OptionItem5);
                        rename.ren_optionItem6 = renameOrder.GetOrder(RenameFormatType.OptionItem6);
                        rename.ren_optionItem7 = renameOrder.GetOrder(RenameFormatType.OptionItem7);
                        rename.ren_optionItem8 = renameOrder.GetOrder(RenameFormatType.OptionItem8);
                        rename.ren_optionItem9 = renameOrder.GetOrder(RenameFormatType.OptionItem9);
                        rename.ren_optionItem10 = renameOrder.GetOrder(RenameFormatType.OptionItem10);

                        this.dvrSettings.Advanced_Download_RenameElement = rename;
                        break;
                    }
                case "wireless_rename_separator":
                    // The separator value is mapped to a string through a table and not written as
                    // given.
                    this.dvrSettings.Advanced_Download_RenameSeparator = SDKDef.string_Advanced_Download_RenameSeparator[value];
                    break;

                case "wireless_convert_wav":
                    this.dvrSettings.Advanced_Download_WAVConversion = SDKDef.enum_Bool[value];
                    break;
                case "wireless_convert_wav_attribute":
                    this.dvrSettings.Advanced_Download_WAVConversionSoundQuality = SDKDef.enum_Advanced_Download_WAVConversionSoundQuality[value];
                    break;

                // 配列の場合、取得できるキーに[]が残っているため、配列かどうかの判定が必要です。
                case "wireless_download_wcs_address":
                    // Read-modify-write, so setting the host name keeps the service's port, and
                    // the port key below keeps the host name.
                    OA_DOWNLOAD_WIRELESS_COMMUNICATION_SERVICE wcs = this.dvrSettings.Advanced_Download_WirelessCommunicationService;
                    wcs.hostName = value;
                    this.dvrSettings.Advanced_Download_WirelessCommunicationService = wcs;
                    break;

                case "wireless_download_wcs_port":
                    OA_DOWNLOAD_WIRELESS_COMMUNICATION_SERVICE wcs2 = this.dvrSettings.Advanced_Download_WirelessCommunicationService;
                    // An empty port is stored as 0. Any other value must parse as an unsigned
                    // 16-bit number.
                    if (string.IsNullOrEmpty(value))
                    {
                        wcs2.port = 0;
                    }
                    else
                    {
                        wcs2.port = ushort.Parse(value);
                    }
                    this.dvrSettings.Advanced_Download_WirelessCommunicationService = wcs2;
                    break;

                // 対象外
                case "wireless_rename[]_format":
                    break;

                default:
                    // 分岐が長いため分割
                    result = this.SetDvrSettingsAdvancedWirelessDownloadPath(key, value, convKey, index);
                    break;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティの無線\ダウンロード）
        /// </summary>
        private bool SetDvrSettingsAdvancedWirelessDownloadPath(string key, string value, string convKey, List<ushort> index)
        {
            bool result = true;

            // For "wireless_X_download_path", wordElements[1] is the folder token X. A folder
            // without this key keeps the empty path from SetDvrSettingsInitialize.
            if (convKey.EndsWith("download_path"))
            {
                string[] wordElements = convKey.Split('_');
                oaDeviceFolder folderKind = SDKDef.enum_DeviceFolder[wordElements[1]];
                this.dvrSettings.set_Advanced_Download_DownloadPath(folderKind, value);
            }
            else
            {
                // false is the signal SetDvrSettings uses to hand the key to
                // SetDvrSettingsAdvancedWirelessNetwork.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// keyに一致する処理を行います。（セキュリティの無線\ネットワーク）
        /// </summary>
        private bool SetDvrSettingsAdvancedWirelessNetwork(string key, string value)
        {
            bool result = true;

            string convKey = null;
            var index = this.GetConvkeyIndex(key, out convKey);

            // ここから配列が絡む可能性のある項目
            switch (convKey)
            {
                case "wireless_enabled":
                    this.dvrSettings.Advanced_NetworkList_EnableWiFi = SDKDef.enum_Bool[value];
                    break;

                case "wireless_locked":
                    this.dvrSettings.Advanced_NetworkList_Lock = SDKDef.enum_OaLock[value];
                    break;

                case "wireless_send_dictations":
                    this.dvrSettings.Advanced_NetworkList_SendPrompt = SDKDef.enum_Bool[value];
                    break;

                case "wireless_networks[]_basic_security_key":
                    // The security type comes from the pre-processed list at the network's index.
                    // A basic key is written only for none, WEP or WPA2-PSK networks; for other
                    // types it is accepted and ignored.
                    oaNetworkSecurityType basicSecurityType = this.wirelessSecurityType[index[0]];
                    switch (basicSecurityType)
                    {
                        case oaNetworkSecurityType.OA_NETWORK_SECURITY_NONE:
                        case oaNetworkSecurityType.OA_NETWORK_SECURITY_WEP:
                        case oaNetworkSecurityType.OA_NETWORK_SECURITY_WPA2_PSK:
                            OA_NETWORK_SECURITY_BASIC basicSecurity;
                            basicSecurity = new OA_NETWORK_SECURITY_BASIC();
                            basicSecurity.securityType = basicSecurityType;
                            basicSecurity.securityKey = value;

                            this.dvrSettings.set_Advanced_NetworkList_SecurityBasic(index[0], basicSecurity);
                            break;
                        default:
                            // タイプがnone,wep,wpa2-psk以外の場合は処理しない
                            break;
                    }
                    break;

                case "wireless_networks[]_enterprise_security_eap_method":
                    oaNetworkSecurityType enterpriseSecurityType = this.wirelessSecurityType[index[0]];
                    // Enterprise settings are built only for IEEE 802.1X networks. The EAP method
                    // key is the trigger; the other enterprise keys are read as siblings by
                    // SecurityEnterpriseMaker.
                    if (enterpriseSecurityType != oaNetworkSecurityType.OA_NETWORK_SECURITY_IEEE802_1X)
                    {
                        break;
                    }

                    OA_NETWORK_SECURITY_ENTERPRISE enterpriseSecurity;
                    enterpriseSecurity = new OA_NETWORK_SECURITY_ENTERPRISE();
                    enterpriseSecurity.securityType = enterpriseSecurityType;
                    enterpriseSecurity.epaMethod = SDKDef.enum_Advanced_NetworkList_SecurityEnterprise_epaMethod[value];
                    // Passed by ref, so the fields filled from sibling keys are in the struct that
                    // is written on the next line.
                    this.SecurityEnterpriseMaker(index[0], ref enterpriseSecurity);
                    this.dvrSettings.set_Advanced_NetworkList_SecurityEnterprise(index[0], enterpriseSecurity);
                    break;
                // 対象外(基本セキュリティ関連)
                case "wireless_networks[]_name":
                    break;
                case "wireless_networks[]_security_type":
                    break;

                // 対象外(EAP関連)
                case "wireless_networks[]_enterprise_security_phase2_auth":
                    break;
                case "wireless_networks[]_enterprise_security_ca_cert_name":
                    break;
                case "wireless_networks[]_enterprise_security_ca_cert_filename":
                    break;
                case "wireless_networks[]_enterprise_security_user_cert_name":
                    break;
                case "wireless_networks[]_enterprise_security_user_cert_filename":
                    break;
                case "wireless_networks[]_enterprise_security_user_cert_password":
                    break;
                case "wireless_networks[]_enterprise_security_id":
                    break;
                case "wireless_networks[]_enterprise_security_anonymousid":
                    break;
                case "wireless_networks[]_enterprise_security_password":
                    break;
                case "wireless_networks[]_ipaddr_":
                    break;

                // keyが絞れない場合はこちら
                default:
                    // All other keys, including the ipaddr_* ones, go to the IP handler. It
                    // returns false only for an unknown section after the network index has been
                    // resolved.
                    result = this.NetworkListIpAddressSetting(key, value, index);
                    break;
            }

            return result;
        }

        /// <summary>
        /// network_ipaddress の処理を行います。
        /// </summary>
        private bool NetworkListIpAddressSetting(string key, string value, List<ushort> index)
        {
            bool result = true;
            string localKey, localValue;

            // With an empty index list, as for a key like "wireless_foo", index[0] throws
            // ArgumentOutOfRangeException and the key is logged as Internal Error, not Invalid
            // Parameter.
            OA_NETWORK_IPADDRESS ipaddress = this.dvrSettings.get_Advanced_NetworkList_IPAddress(index[0]);

            localKey = string.Format("wireless_networks[{0}]_ipaddr_assignment", index[0]);
            this.updateSettings.profile.TryGetValue(localKey, out localValue);
            // The assignment is re-read from its sibling key for every IP key of the network, so
            // each of gateway, dns1, dns2, assignment, addr and prefix writes the complete struct.
            // A missing assignment makes the lookup throw.
            oaIPAddressAssignment assignment = SDKDef.enum_Advanced_NetworkList_assignment[localValue];
            ipaddress.assignment = assignment;

            // Address and prefix come from sibling keys and apply only to static assignment. Under
            // other assignments they keep the values already on the device.
            if (assignment == oaIPAddressAssignment.OA_NETWORK_IPADDRESS_STATIC)
            {
                localKey = string.Format("wireless_networks[{0}]_ipaddr_addr", index[0]);
                this.updateSettings.profile.TryGetValue(localKey, out localValue);
                ipaddress.ipAddress = this.StringToByteArrayForIpAddress(localValue);

                localKey = string.Format("wireless_networks[{0}]_ipaddr_prefix", index[0]);
                this.updateSettings.profile.TryGetValue(localKey, out localValue);
                ipaddress.addressPrefixLength = byte.Parse(localValue);
            }

            // "wireless_networks[0]_ipaddr_gateway" splits into wireless, networks[0], ipaddr and
            // gateway, so wordElements[3] names the item. A key with fewer parts throws
            // IndexOutOfRangeException.
            string[] wordElements = key.Split('_');
            string section = wordElements[3];
            switch (section)
            {
                case "gateway":
                    ipaddress.defaultGateway = this.StringToByteArrayForIpAddress(value);
                    break;
                case "dns1":
                    ipaddress.dnsServer1 = this.StringToByteArrayForIpAddress(value);
                    break;
                case "dns2":
                    ipaddress.dnsServer2 = this.StringToByteArrayForIpAddress(value);
                    break;

                // 対象外
                case "assignment":
                    break;
                case "addr":
                    break;
                case "prefix":
                    break;

                default:
                    result = false;
                    break;
            }

            if (result)
            {
                // Written only for a known section, so an unknown ipaddr item changes nothing on
                // the device.
                this.dvrSettings.set_Advanced_NetworkList_IPAddress(index[0], ipaddress);
            }

            return result;
        }

        /// <summary>
        /// IPAddressのABCDの部分をbyte配列に変換します。
        /// </summary>
        private byte[] StringToByteArrayForIpAddress(string address)
        {
            string[] numList = address.Split('.');
            byte[] numByteList = new byte[numList.Length];

            for (int i = 0; i < numList.Length; i++)
            {
                numByteList[i] = byte.Parse(numList[i]);
            }

            return numByteList;
        }

        /// <summary>
        /// wireless.network.securityのEnterprise設定を作ります。
        /// </summary>
        private void SecurityEnterpriseMaker(ushort index, ref OA_NETWORK_SECURITY_ENTERPRISE enterprise)
        {
            string keyS = string.Empty;
            string s = string.Empty;

            try
            {

                // Every optional field is cleared first, so fields that do not apply to the chosen
                // EAP method end up empty and not carrying values from the struct's previous use.
                enterprise.anonymousId = string.Empty;
                enterprise.caCertificate.certificateFileName = string.Empty;
                enterprise.caCertificate.certificateName = string.Empty;
                enterprise.id = string.Empty;
                enterprise.password = string.Empty;
                enterprise.phase2Auth = oaNetworkSecurityPhase2Auth.OA_NETWORK_SECURITY_PHASE2_NONE;
                enterprise.userCertificate.certificateFileName = string.Empty;
                enterprise.userCertificate.certificateName = string.Empty;
                enterprise.userCertificate.certificatePassword = string.Empty;

                // 無線\ネットワーク設定。アイデンティティ
                keyS = string.Format("wireless_networks[{0}]_enterprise_security_id", index);
                // The identity is read for every method. A missing key assigns null.
                this.updateSettings.profile.TryGetValue(keyS, out s);
                enterprise.id = s;

                // Phase 2 authentication and anonymous id apply only to PEAP and TTLS. The
                // anonymous id is kept empty when its key is missing.
                switch (enterprise.epaMethod)
                {
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_PEAP:
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_TTLS:
                        // フェーズ 2 認証
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_phase2_auth", index);
                        this.updateSettings.profile.TryGetValue(keyS, out s);
                        enterprise.phase2Auth = SDKDef.enum_Advanced_NetworkList_SecurityEnterprise_phase2Auth[s];

                        // 匿名 ID
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_anonymousid", index);
                        if (this.updateSettings.profile.TryGetValue(keyS, out s))
                        {
                            enterprise.anonymousId = s;
                        }
                        break;
                }

                // PEAP, TLS and TTLS take a CA certificate name and file. Each is set only when
                // its key exists.
                switch (enterprise.epaMethod)
                {
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_PEAP:
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_TLS:
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_TTLS:
                        // CA 証明書の証明書名；CA 証明書ファイル
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_ca_cert_name", index);
                        if (this.updateSettings.profile.TryGetValue(keyS, out s))
                        {
                            enterprise.caCertificate.certificateName = s;
                        }
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_ca_cert_filename", index);
                        if (this.updateSettings.profile.TryGetValue(keyS, out s))
                        {
                            enterprise.caCertificate.certificateFileName = s;
                        }
                        break;
                }

                // Only TLS uses a client certificate. Its name, file and password are assigned
                // even when missing, in which case they become null.
                switch (enterprise.epaMethod)
                {
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_TLS:
                        // クライアント証明書 証明書名
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_user_cert_name", index);
                        this.updateSettings.profile.TryGetValue(keyS, out s);
                        enterprise.userCertificate.certificateName = s;
                        // クライアント証明書 証明書ファイル
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_user_cert_filename", index);
                        this.updateSettings.profile.TryGetValue(keyS, out s);
                        enterprise.userCertificate.certificateFileName = s;
                        // クライアント証明書 パスワード；     
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_user_cert_password", index);
                        this.updateSettings.profile.TryGetValue(keyS, out s);
                        enterprise.userCertificate.certificatePassword = s;
                        break;
                }

                // PEAP, TTLS and PWD use a password. TLS relies on the client certificate instead.
                switch (enterprise.epaMethod)
                {
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_PEAP:
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_TTLS:
                    case oaNetworkSecurityEAPMethod.OA_NETWORK_SECURITY_EAP_PWD:
                        keyS = string.Format("wireless_networks[{0}]_enterprise_security_password", index);
                        this.updateSettings.profile.TryGetValue(keyS, out s);
                        enterprise.password = s;
                        break;
                }
            }
            catch (COMException comException)
            {
                // Exceptions stop filling partway and are only logged; the caller still writes the
                // partly filled struct. Secret values are masked through MaskSecret.
                string debugMessage = string.Format("AudioSDK Error. key={0} value={1}", keyS, this.MaskSecret(keyS, s));
                Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, comException);
            }
            catch (Exception e)
            {
                string debugMessage = string.Format("Internal Error. key={0} value={1}", keyS, this.MaskSecret(keyS, s));
                Log.Debug(MethodInfo.GetCurrentMethod(), debugMessage, e);
            }
        }

        /// <summary>
        /// keyを配列用に分解します。ex:A[2][3]_B⇒"B", 2, 3
        /// </summary>
        private List<ushort> GetConvkeyIndex(string key, out string outKey)
        {
            // Collects the index numbers and empties the brackets: "A[2][3]_B" gives outKey
            // "A[][]_B" and [2, 3]; "wireless_rename[12]_enabled" gives
            // "wireless_rename[]_enabled" and [12]. A key with no brackets returns an empty list
            // and the key unchanged.
            var index = new List<ushort>();
            ushort indexNo = 0;

            outKey = key;

            try
            {
                int pos1 = 0;
                int pos2 = 0;

                while (true)
                {
                    pos1 = outKey.IndexOf('[', pos1);
                    // A result of -1 (no more brackets) ends the scan. So does a '[' at position
                    // 0, which is treated as having no index.
                    if (pos1 <= 0)
                        break;
                    pos2 = outKey.IndexOf(']', pos2);

                    // nums = [11]
                    var nums = outKey.Substring(pos1 + 1, pos2 - pos1 - 1); // +1 -1   1[12]3 => (text[1] + 1) - (text[4] - 1) - 1

                    // indexNo = 11
                    indexNo = ushort.Parse(nums);

                    index.Add(indexNo);

                    // Tracing "A[2][3]_B": pos1 1 and pos2 3 give "2"; removing it yields
                    // "A[][3]_B". The next pass finds pos1 3 and pos2 5 and gives "3".
                    outKey = outKey.Remove(pos1 + 1, nums.Length);

                    // The removal shortened the string by nums.Length, moving the matched ']' left
                    // by that much. Both searches restart just after it.
                    pos1 = pos2 + 1 - nums.Length;
                    pos2 = pos2 + 1 - nums.Length;
                }
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), e.Message, e);
                // A non-numeric or out-of-range index (above 65535) is logged here and rethrown,
                // so the calling handler's key fails and is logged again by SetDvrSettings.
                throw;
            }

            return index;
        }

        /// <summary>
        /// 著者IDからEntryNoを取得します。
        /// </summary>
        private bool GetAuthorIdEntryNo(string authorId, out ushort entryNo)
        {
            entryNo = 0;

            // Searches the device's author list, not the input. It depends on
            // SetDvrSettingsAuthorList having run first; ids match only if they are equal after
            // the umlaut replacement.
            ushort maxEntryNo = dvrSettings.Advanced_AuthorList_CurrentEntryCount;
            for (ushort i = 0; i < maxEntryNo; i++)
            {
                if (authorId == this.dvrSettings.get_Advanced_AuthorList_AuthorProfile(i).id)
                {
                    entryNo = i;
                    // The first matching position wins. On failure, entryNo is 0 and false is
                    // returned, so callers must check the return value.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// ワークタイプIDからEntryNoを取得します。
        /// </summary>
        private bool GetWorktypeIdEntryNo(string workTypeId, out ushort entryNo)
        {
            entryNo = 0;

            // Searches the worktype list already written to the device. The folder handler stores
            // the found position plus one.
            ushort maxEntryNo = this.dvrSettings.Advanced_WorktypeList_EntryCount;
            for (ushort i = 0; i < maxEntryNo; i++)
            {
                if (workTypeId == this.dvrSettings.get_Advanced_WorktypeList_WorkType(i).id)
                {
                    entryNo = i;
                    return true;
                }
            }

            return false;
        }

        #region IDisposable メンバ

        /// <summary>
        /// Nothing is released here; the settings and capability objects passed to the constructor
        /// are left to the caller.
        /// </summary>
        public void Dispose()
        {
        }


        #endregion
        #endregion
    }

}
