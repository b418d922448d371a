/*
 * Reads device settings from the settings object passed to the constructor and turns them into one
 * flat JSON object of string keys and string values. Convert is the entry point: it checks the
 * stored initialization result, then calls SDKtoDictionary, which clears the shared settingsDict
 * and fills it through four section readers (general, recording, display, mail) in that order, and
 * finally serializes the dictionary. Each setting is read in its own try block, so a failing
 * property or a value missing from its SDKDef lookup table drops only that key and logs it.
 * Enumerated device values become text by searching the matching SDKDef table for the pair whose
 * Value equals the device value and taking its Key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Minoza.Audio.SCPCommunicator
{
    /// <summary>
    /// Keeps the settings source and the output dictionary between calls. Convert can run more than
    /// once because each run clears the dictionary before refilling it.
    /// </summary>
    class ODIToJSONConverter : IDisposable
    {
        /// <summary>
        /// Every value below is read through this reference inside a try block. If it were null,
        /// each access would throw and be caught, so Convert would still return SUCCESS and
        /// serialize an empty dictionary.
        /// </summary>
        PrideZo.IOADvrSettings3 dvrSettings = null;
        PrideZo.IOADvrCapabilities2 dvrCapabilities = null;
        /// <summary>
        /// Starts as INTERNAL_ERROR and is replaced in the constructor by the result of
        /// InternalInitialize. Convert refuses to do any work while this holds a failure code.
        /// </summary>
        SCPResult initResult = SCPResult.INTERNAL_ERROR;

        /// <summary>
        /// Number of address slots written per mail profile. A profile with fewer entries is padded
        /// with empty strings up to this count, so 3 real entries still give keys [0] to [9].
        /// </summary>
        private readonly UInt16 addressBookEntryMaxCount = 10;
        
        //local var
        IDictionary<string, string> settingsDict = new Dictionary<string, string>();

        internal ODIToJSONConverter(PrideZo.IOADvrSettings3 dvrSettings, PrideZo.IOADvrCapabilities2 dvrCapabilities)
        {
            this.dvrSettings = dvrSettings;
            this.dvrCapabilities = dvrCapabilities;

            // Initialization runs once, here. A failure code recorded now makes every later
            // Convert call return that code without reading the device.
            initResult = InternalInitialize();

            return;
        }

        // Function: InternalInitialize
        // Action: Perform initialization action.
        // Return: Innovation SCP Result
        private SCPResult InternalInitialize()
        {
            // Returns SUCCESS with no further work, so initResult holds SUCCESS after
            // construction.
            return SCPResult.SUCCESS;
        }
        /// <summary>
        /// Produces the JSON text in jsonStr and returns the status. jsonStr stays empty when
        /// initialization failed or when SDKtoDictionary does not succeed. The returned code comes
        /// from whichever of those two steps ran last.
        /// </summary>
        internal SCPResult Convert(out string jsonStr)
        {
            // The out parameter must be assigned on every path, including the early return just
            // below.
            jsonStr = string.Empty;

            if (SCPErrorCheck.FAILED(initResult)) return initResult;

            SCPResult result = SDKtoDictionary();

            if (SCPErrorCheck.SUCCEEDED(result))
            {
                // UseSimpleDictionaryFormat makes DataContractJsonSerializer write the dictionary
                // as a single object such as {"key":"value"}. Without it the output would be an
                // array of objects with separate Key and Value members.
                var serializerSettings = new System.Runtime.Serialization.Json.DataContractJsonSerializerSettings
                {
                    UseSimpleDictionaryFormat = true
                };
                jsonStr = JsonUtil.SerializeJson(settingsDict, serializerSettings);
            }
            
            return result;
        }

        #region Private
        /// <summary>
        /// Rebuilds settingsDict from the device. The section readers catch their own exceptions,
        /// so this returns SUCCESS even when some or all keys could not be read, and Convert then
        /// serializes the partial or empty dictionary.
        /// </summary>
        private SCPResult SDKtoDictionary()
        {
            // Clearing first is required. Without it, a second Convert call would fail on every
            // Add with a duplicate key; each failure would be caught and logged, and the stale
            // values from the earlier run would remain.
            settingsDict.Clear();            
            // The four readers write disjoint key prefixes (general_, record_, display_ and
            // menu_mail_). Their order therefore changes only the order in which entries are
            // added, not which keys appear.
            GetMenuGeneralSettings();
            GetMenuRecordingSettings();
            GetMenuDisplaySettings();
            GetMenuMailSettings();

            return SCPResult.SUCCESS;
        }
        #endregion

        #region Get SDK value member

        /// <summary>
        /// Reads the general-menu settings. Every block follows the same pattern: read one
        /// property, map it to text with First over the matching SDKDef table, then Add. First
        /// throws InvalidOperationException when no pair holds the read value, so an unmapped
        /// device value leaves its key out, just as a failed read does.
        /// </summary>
        private void GetMenuGeneralSettings()
        {
            // jKey holds the key of the block in progress so its catch can log which key failed.
            // Blocks that use a literal key repeat that literal in the log text instead, so
            // renaming a key means changing both places.
            string jKey = string.Empty;
            
            # region beep
            jKey = "general_beep";
            // Defaults to true so that the volume block below is still attempted if reading the
            // beep flag throws. If the read succeeds but the lookup fails, the value that was read
            // decides.
            bool enableBeep = true;

            try
            {
                enableBeep = dvrSettings.Menu_General_EnableBeep;
                settingsDict.Add(jKey, SDKDef.enum_Bool.First(x => x.Value == enableBeep).Key);
            }
            catch (Exception e)
            {
                // GetCurrentMethod hands the logger this method's reflection info, so each log
                // entry names the section reader in which the failing key sits.
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
            }
            #endregion

            // In the Beep sound setting, do not process .
            if (enableBeep)             //[2016/09/20] Ver1.1.0 modify: condition
            {
                # region beep Volume
                // general_beep_volume is written only when beep is on, or when its state could not
                // be read. Consumers must therefore accept that this key is missing when beep is
                // off.
                jKey = "general_beep_volume";
                try
                {
                    var valVolume = dvrSettings.Menu_General_BeepSound;
                    settingsDict.Add(jKey, SDKDef.enum_Menu_General_BeepSound.First(x => x.Value == valVolume).Key);
                }
                catch (Exception e)
                {
                    Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
                }
                #endregion
            }

            # region beep enable lock
            try
            {
                // Every lock field in every section is mapped through the one shared enum_OaLock
                // table, so all *_locked keys take their text from the same set of names.
                PrideZo.oaLock func_val = dvrSettings.Menu_General_EnableBeep_Lock;
                settingsDict.Add("general_beep_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_beep_locked", e);
            }
            #endregion

            # region Review Skip
            jKey = "general_review_skip";
            try
            {
                var value = dvrSettings.Menu_General_ReviewSkip;
                settingsDict.Add(jKey, SDKDef.enum_Menu_General_ReviewSkip.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
            }
            #endregion

            # region Review Skip Lock
            jKey = "general_review_skip_locked";
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_General_ReviewSkip_Lock;
                settingsDict.Add(jKey, SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
        }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
            }
            #endregion

            # region Power Save Mode Energy (manage)
            try
            {
                PrideZo.oaPowerSaveModes value = dvrSettings.Menu_General_PowerSaveMode;
                settingsDict.Add("general_energy", SDKDef.enum_Menu_General_PowerSaveMode.First(x => x.Value == value).Key);
        }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_energy", e);
            }
            #endregion

            # region Power Save Mode Energe (Lock)
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_General_PowerSaveMode_Lock;
                settingsDict.Add("general_energy_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_energy_locked", e);
            }
            #endregion

            # region USB Mode (manage)
            try
            {
                PrideZo.oaUSBModes value = dvrSettings.Menu_General_USBMode;
                settingsDict.Add("general_usb", SDKDef.enum_Menu_General_USBMode.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_usb", e);
            }
            #endregion

            # region USB Mode (Lock)
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_General_USBMode_Lock;
                settingsDict.Add("general_usb_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_usb_locked", e);
            }
            #endregion

            # region Media (manage)
            try
            {
                PrideZo.oaMediaType value = dvrSettings.Menu_General_MediaType;
                // general_card and general_card_locked come from the media type.
                // general_card_deactivate_sd below comes from a separate Advanced property with
                // its own table.
                settingsDict.Add("general_card", SDKDef.enum_Menu_General_MediaType.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_card", e);
            }
            #endregion

            # region Media (Lock)
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_General_MediaType_Lock;
                settingsDict.Add("general_card_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_card_locked", e);
            }
            #endregion

            #region SD Slot Enable
            try
            {
                var value = dvrSettings.Advanced_General_EnableRemovableMedia;
                // No inversion happens here: the stored text is whatever
                // enum_Advanced_General_EnableRemovableMedia pairs with the value read.
                settingsDict.Add("general_card_deactivate_sd", SDKDef.enum_Advanced_General_EnableRemovableMedia.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_card_deactivate_sd", e);
            }
            #endregion

            # region Audio cue (manage)
            try
            {
                // Plain on/off settings such as this one share enum_Bool with the beep flag, so
                // they use the same text names.
                var value = dvrSettings.Menu_General_CueReview_Sound;
                settingsDict.Add("general_audio_cue", SDKDef.enum_Bool.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_audio_cue", e);
            }
            #endregion

            
            # region Audio cue speed (manage)
            try
            {
                PrideZo.oaCueReviewSpeed value = dvrSettings.Menu_General_CueReview_Speed;
                settingsDict.Add("general_audio_cue_speed", SDKDef.enum_Menu_General_CueReview_Speed.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_audio_cue_speed", e);
            }
            #endregion

            # region Audio cue 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_General_CueReview_Lock;
                settingsDict.Add("general_audio_cue_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_audio_cue_locked", e);
            }
            #endregion

            # region information slider
            try
            {
                var value = dvrSettings.Advanced_General_SlideSwitchGuide;
                settingsDict.Add("general_informationslider", SDKDef.enum_Bool.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_informationslider", e);
            }
            #endregion
            

            # region Information Slider 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Advanced_General_SlideSwitchGuide_Lock;
                settingsDict.Add("general_informationslider_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=general_informationslider_locked", e);
            }
            #endregion

        }

        /// <summary>
        /// Reads the recording-menu settings with the same read, map and Add pattern. Each value is
        /// followed by its lock state under the same key with "_locked" appended.
        /// </summary>
        private void GetMenuRecordingSettings()
        {
            string jKey = string.Empty;

            # region Record Mode format(manage)
            try
            {
                PrideZo.oaRecordingFormats value = dvrSettings.Menu_Recording_Format;
                settingsDict.Add("record_mode", SDKDef.enum_Menu_Recording_Format.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=record_mode", e);
            }
            #endregion

            # region Record Mode format 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Recording_Format_Lock;
                settingsDict.Add("record_mode_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=record_mode_locked", e);
            }
            #endregion

            # region Record Mic Mode - Audio recording input source
            // Here jKey is set before the try so the log names the key. The literal-key blocks
            // around it repeat the key in their log text instead, and both forms must be kept in
            // step when a key changes.
            jKey = "record_mic_mode";
            try
            {
                PrideZo.oaMicrophoneMode value = dvrSettings.Menu_Recording_MicrophoneMode;
                settingsDict.Add(jKey, SDKDef.enum_Menu_General_Recording_MicrophoneMode.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
            }
            #endregion

            # region Audio recording input source 'Lock'
            jKey = "record_mic_mode_locked";
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Recording_MicrophoneMode_Lock;
                settingsDict.Add(jKey, SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
            }
            #endregion

            # region Record Mic Sensitivity
            try
            {
                PrideZo.oaMicrophoneSensitivity value = dvrSettings.Menu_Recording_MicrophoneSensitivity;
                settingsDict.Add("record_mic_sensitivity", SDKDef.enum_Menu_Recording_MicrophoneSensitivity.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=record_mic_sensitivity", e);
            }
            #endregion
            
            # region Record Mic Sensitivity 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Recording_MicrophoneSensitivity_Lock;
                settingsDict.Add("record_mic_sensitivity_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=record_mic_sensitivity_locked", e);
            }
            #endregion

            # region Record VCVA
            try
            {
                var value = dvrSettings.Menu_Recording_VCVAMode;
                settingsDict.Add("record_vcva", SDKDef.enum_Bool.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=record_vcva", e);
            }
            #endregion
            
            # region Record VCVA 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Recording_VCVAMode_Lock;
                settingsDict.Add("record_vcva_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=record_vcva_locked", e);
            }
            #endregion

        }

        /// <summary>
        /// Reads the display-menu settings, each followed by its lock key. Every value except
        /// contrast is mapped through an SDKDef table.
        /// </summary>
        private void GetMenuDisplaySettings()
        {
            # region Display time
            try
            {
                PrideZo.oaLightningTime value = dvrSettings.Menu_Display_LightingTime;
                settingsDict.Add("display_time", SDKDef.enum_Menu_Display_LightingTime.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_time", e);
            }
            #endregion

            # region Display Light Time 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_LightingTime_Lock;
                settingsDict.Add("display_time_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_time_locked", e);
            }
            #endregion

            # region Display Light Time
            try
            {
                // display_time_fade holds the dim-light time, while display_time above holds the
                // lighting time. Each has its own separate lock key.
                PrideZo.oaDimLightTime value = dvrSettings.Menu_Display_DimLight_Time;
                settingsDict.Add("display_time_fade", SDKDef.enum_Menu_Display_DimLight_Time.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_time_fade", e);
            }
            #endregion

            # region Display Light Time 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_DimLightTime_Lock;
                settingsDict.Add("display_time_fade_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_time_fade_locked", e);
            }
            #endregion

            # region Display brightness
            try
            {
                PrideZo.oaBrightness value = dvrSettings.Menu_Display_Brightness;
                settingsDict.Add("display_brightness", SDKDef.enum_Menu_Display_Brightness.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_brightness", e);
            }
            #endregion
            
            # region Display brightness 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_Brightness_Lock;
                settingsDict.Add("display_brightness_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_brightness_locked", e);
            }
            #endregion

            //display_led 
            # region Power save mode LED
            try
            {
                // display_led is read from the LED mode property and mapped through enum_Bool like
                // the other on/off flags.
                var value = dvrSettings.Menu_Display_LEDMode;
                settingsDict.Add("display_led", SDKDef.enum_Bool.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_led", e);
            }
            #endregion

            # region Power save mode LED 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_LEDMode_Lock;
                settingsDict.Add("display_led_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_led_locked", e);
            }
            #endregion

            # region Date Format
            try
            {
                PrideZo.oaDateFormat value = dvrSettings.Menu_Display_DateFormat;
                settingsDict.Add("display_dateformat", SDKDef.enum_Menu_Display_DateFormat.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_dateformat", e);
            }
            #endregion
            
            # region Date Format 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_DateFormat_Lock;
                settingsDict.Add("display_dateformat_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_dateformat_locked", e);
            }
            #endregion


            # region Time Format
            try
            {
                PrideZo.oaTimeFormat value = dvrSettings.Menu_Display_TimeFormat;
                settingsDict.Add("display_timeformat", SDKDef.enum_Menu_Display_TimeFormat.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_timeformat", e);
            }
            #endregion

            # region Time Format 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_TimeFormat_Lock;
                settingsDict.Add("display_timeformat_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_timeformat_locked", e);
            }
            #endregion

            # region Display Language
            try
            {
                PrideZo.oaLanguages value = dvrSettings.Menu_Display_Language;
                settingsDict.Add("display_language", SDKDef.enum_Menu_Display_Language.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_language", e);
            }
            #endregion
            
            # region Display Language 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_Language_Lock;
                settingsDict.Add("display_language_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_language_locked", e);
            }
            #endregion

            # region Display backlight
            try
            {
                var value = dvrSettings.Menu_Display_Backlight;
                settingsDict.Add("display_backlight", SDKDef.enum_Bool.First(x => x.Value == value).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_backlight", e);
            }
            #endregion
            
            # region Display backlight 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_Backlight_Lock;
                settingsDict.Add("display_backlight_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_backlight_locked", e);
            }
            #endregion

            # region Display contrast
            try
            {
                var value = dvrSettings.Menu_Display_Contrast;
                // Contrast is the only value in this section not mapped through a table.
                // string.Concat of a single value gives that value's ToString text, or an empty
                // string for null, so the JSON carries the raw value as text.
                settingsDict.Add("display_contrast", string.Concat(value));
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_contrast", e);
            }
            #endregion
            
            # region Display contrast 'Lock'
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Display_Contrast_Lock;
                settingsDict.Add("display_contrast_locked", SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=display_contrast_locked", e);
            }
            #endregion

        }

        /// <summary>
        /// Writes the per-profile mail keys for indexes 0 up to one less than the device's current
        /// author entry count, then writes the mail lock. If the count cannot be read it stays 0,
        /// so no profile keys are written, but menu_mail_locked is still attempted.
        /// </summary>
        private void GetMenuMailSettings()
        {
            string jKey = string.Empty;

            #region Current MailProfile Number

            UInt16 currMailProfileCount = 0;
            try
            {
                // This count bounds the profile loop. The same index i is passed to the author
                // profile, active mail profile and address book calls, so those lists are treated
                // as aligned by position.
                currMailProfileCount = dvrSettings.Advanced_AuthorList_CurrentEntryCount;
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "Error. Advanced_AuthorList_CurrentEntryCount", e);
            }

            #endregion


            // The counter is UInt16 to match the count's type. With a count of 0 the loop body
            // never runs.
            for (UInt16 i = 0; i < currMailProfileCount; ++i)
            {
                #region Menu_Mail_Profiles[i]_AuthorID
                try
                {
                    // The key is formatted before the read so the log names the profile index even
                    // when the read throws. The index is written in decimal inside brackets, for
                    // example menu_mail_profiles[2]_authorid.
                    jKey = string.Format("menu_mail_profiles[{0}]_authorid", i);
                    // The author id is stored exactly as returned, without any lookup table.
                    var value = dvrSettings.get_Advanced_AuthorList_AuthorProfile(i).id;
                    settingsDict.Add(jKey, value);
                }
                catch (Exception e)
                {
                    Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
                }
                #endregion

                #region Menu_Mail_Profiles[i]_Active 
                try
                {
                    jKey = string.Format("menu_mail_profiles[{0}]_active", i);
                    // The active mail profile number for author i is resolved to that profile's
                    // name. The INVALID_VALUE marker yields an empty string instead, so this key
                    // exists whenever the number could be read.
                    var value = dvrSettings.get_Menu_Mail_ActiveMailProfileNo(i);
                    var nickname = (value == SDKDef.INVALID_VALUE) ? string.Empty : dvrSettings.get_Advanced_MailProfileList_ProfileName(value);
                    settingsDict.Add(jKey, nickname);
                }
                catch (Exception e)
                {
                    Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
                }
                #endregion

                #region Menu_Mail_Profiles[i]_AddressBookEntry[n]_MailAddress &  Menu_Mail_Profiles[i]_AddressBookEntry_Count
                try
                {
                    // Declared outside the first loop because the padding loop continues from
                    // wherever the first loop stops.
                    UInt16 addressCount = 0;
                    // If reading this count throws, the outer catch below runs and this profile
                    // gets no address keys at all, not even padding.
                    UInt16 entryCnt = dvrSettings.get_Menu_Mail_AddressBookEntryCount(i);

                    for (addressCount = 0; addressCount < entryCnt; ++addressCount)
                    {
                        jKey = string.Format("menu_mail_profiles[{0}]_addressbook[{1}]_address", i, addressCount);
                        try
                        {
                            // A failure on one address is caught here so the remaining addresses
                            // are still read. That index is then left without a key, because
                            // padding starts only after entryCnt.
                            var value = dvrSettings.get_Menu_Mail_MailAddress(i, addressCount);
                            settingsDict.Add(jKey, value);
                        }
                        catch (Exception e)
                        {
                            Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
                        }
                    }
                    ////[2016/09/20] Ver1.1.0 modify: Fill the address column to the maximum.
                    for (; addressCount < addressBookEntryMaxCount; ++addressCount)
                    {
                        // Padding writes empty strings from entryCnt up to
                        // addressBookEntryMaxCount, so a profile normally exposes a fixed set of
                        // ten address keys. For example, entryCnt 4 gives device values at [0] to
                        // [3] and "" at [4] to [9]. When entryCnt is 10 or more this loop does not
                        // run, and every reported address is kept.
                        jKey = string.Format("menu_mail_profiles[{0}]_addressbook[{1}]_address", i, addressCount);
                        settingsDict.Add(jKey, string.Empty);
                    }
                }
                catch (Exception e)
                {
                    // The logged key has an empty index because the failing step may be the count
                    // read, before any address index exists.
                    jKey = string.Format("key=menu_mail_profiles[{0}]_addressbook[]_address", i);
                    Log.Debug(MethodInfo.GetCurrentMethod(), jKey, e);
                }
                #endregion

            }

            #region Mail_Lock
            // Written after the profile loop, outside it, so this key appears once whatever the
            // profile count.
            jKey = "menu_mail_locked";
            try
            {
                PrideZo.oaLock func_val = dvrSettings.Menu_Mail_Lock;
                settingsDict.Add(jKey, SDKDef.enum_OaLock.First(x => x.Value == func_val).Key);
            }
            catch (Exception e)
            {
                Log.Debug(MethodInfo.GetCurrentMethod(), "key=" + jKey, e);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Releases nothing. The settings objects passed to the constructor are not disposed here,
        /// so whoever created them remains responsible for them.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
