/*
 * Tests how the device-settings command and the JSON-to-ODI converter turn server profiles into
 * device settings. The tests check the resulting ODI.bin in a temporary folder created for each
 * test, reading it back through SDKDevice or as plain lines. Server tests follow a fixed order:
 * start a Server on a free port over a data folder, initialize the shared communicator against it,
 * run CheckDeviceSettings, then dispose the server. Converter tests skip the server entirely. They
 * feed an UpdatedDeviceSettings straight to JSONToODIConverter on the sample device and check
 * which values the device capabilities let through. Dispose terminates the communicator so the
 * next test can initialize it again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Minoza.Audio.SCPCommunicator;
using PrideZo;
using SCPServer;
using Xunit;

namespace Minoza.Audio.Tests
{
    /// <summary>
    /// CheckDeviceSettings and its converters on the sample device of the device library stand-in.
    /// </summary>
    public class DeviceSettingsTests : IDisposable
    {
        private const string SampleDevice = "sample-device.odi";
        /// <summary>
        /// xUnit builds a new class instance per test, so each test writes ODI.bin into its own
        /// fresh folder and cannot see another test's output.
        /// </summary>
        private readonly string outputFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// The same communicator object is returned to every test, and a second Initialize on it
        /// fails with INTERNAL_ERROR, so it must be terminated between tests.
        /// </summary>
        private readonly SCPCommunicator.SCPCommunicator communicator = SCPCommunicator.SCPCommunicator.Instance();

        public void Dispose()
        {
            if (communicator.IsInitialized)
            {
                communicator.Terminate();
            }
            // The recursive delete also removes the "data" trees that some tests build under this
            // folder.
            Directory.Delete(outputFolder, true);
        }

        /// <summary>
        /// The server is handed back through the out parameter so the caller can dispose it and
        /// then inspect ProfileData. The communicator stays initialized afterwards, so a second
        /// call in the same test needs Terminate first.
        /// </summary>
        private SCPResult CheckDeviceSettings(string dataFolder, SCPDeviceInfo device, string odiFile, out Server server)
        {
            int port = SCPCommunicatorTests.FreePort();
            server = new Server(port, dataFolder);
            communicator.Initialize(SCPCommunicatorTests.ServerInfo(port));
            using (SCPCommandDeviceSettings command = communicator.GetDeviceSettingsCommand(device))
            {
                return command.CheckDeviceSettings(odiFile, outputFolder);
            }
        }

        /// <summary>
        /// Reads back a written device file as its settings interface so tests can compare single
        /// fields.
        /// </summary>
        private static IOADvrSettings3 Settings(string odiFile)
        {
            using (SDKDevice device = new SDKDevice(odiFile))
            {
                return device.GetDvrSettingsInterface();
            }
        }

        [Fact]
        public void CheckDeviceSettingsWritesTheServersProfile()
        {
            Server server;
            Assert.Equal(SCPResult.SUCCESS, CheckDeviceSettings("sample-data", SCPCommunicatorTests.Device(), SampleDevice, out server));
            server.Dispose();

            // The key joins Device()'s model "MZ-2000" and serial "SN0001" as "mz2000/SN0001". The
            // value holds the device's own settings as they were sent up, before the server
            // profile is applied.
            string heartbeat = server.ProfileData["mz2000/SN0001"];
            Assert.Contains("\"display_language\":\"0\"", heartbeat);
            Assert.Contains("\"menu_mail_profiles[0]_authorid\":\"DEVICEAUTHOR\"", heartbeat);

            // The server's profile wins over what was uploaded. The upload reported
            // display_language "0", yet the written file has German and the server's authors,
            // worktypes and folder name.
            IOADvrSettings3 settings = Settings(Path.Combine(outputFolder, "ODI.bin"));
            Assert.Equal("author1", settings.get_Advanced_AuthorList_AuthorProfile(0).id);
            Assert.Equal("Mueller", settings.get_Advanced_AuthorList_AuthorProfile(1).id);
            // Entry number 1 is the second author, "Mueller".
            Assert.Equal(1, settings.Advanced_AuthorList_ActiveEntryNo);
            Assert.Equal("LETTER", settings.get_Advanced_WorktypeList_WorkType(1).id);
            Assert.Equal("Client", settings.get_Advanced_WorktypeList_WorkType(1).optionItem[0].label);
            Assert.Equal(oaLanguages.OA_LANGUAGES_DE, settings.Menu_Display_Language);
            Assert.Equal(oaLock.OA_LOCK_LOCK, settings.Menu_General_EnableBeep_Lock);
            Assert.Equal("Letters", settings.get_Advanced_FolderPropertyList_FolderProperty(oaDeviceFolder.OA_DEVICE_FOLDER_A).name);
            Assert.Equal("typist@example.com", settings.get_Menu_Mail_MailAddress(0, 0));
        }

        [Fact]
        public void CheckDeviceSettingsRejectsAnotherModelAndAnUnreadableFile()
        {
            Server server;
            SCPDeviceInfo otherModel = SCPCommunicatorTests.Device();
            otherModel.ModelName = "MZ-1000";
            // A device whose model name differs from the sample file's model is refused before
            // anything is written.
            Assert.Equal(SCPResult.INVALID_PARAM, CheckDeviceSettings("sample-data", otherModel, SampleDevice, out server));
            server.Dispose();
            // The first call left the communicator initialized, and Initialize on an initialized
            // communicator fails.
            communicator.Terminate();
            // The test assembly itself serves as a file that cannot be read as a device file.
            Assert.Equal(SCPResult.INTERNAL_ERROR, CheckDeviceSettings("sample-data", SCPCommunicatorTests.Device(), "Minoza.Audio.Tests.dll", out server));
            server.Dispose();
        }

        [Fact]
        public void NoProfileOnTheServerWritesNoFile()
        {
            // The data folder has users.txt but no profile for the user or device, so the command
            // reports SUCCESS_NODATA and writes no ODI.bin.
            string dataFolder = Path.Combine(outputFolder, "data");
            Directory.CreateDirectory(dataFolder);
            File.Copy(Path.Combine("sample-data", "users.txt"), Path.Combine(dataFolder, "users.txt"));
            Server server;
            Assert.Equal(SCPResult.SUCCESS_NODATA, CheckDeviceSettings(dataFolder, SCPCommunicatorTests.Device(), SampleDevice, out server));
            server.Dispose();
            Assert.False(File.Exists(Path.Combine(outputFolder, "ODI.bin")));
        }

        [Fact]
        public void WithoutUserProfilesTheDeviceProfileIsApplied()
        {
            // Only a device-level profile.json exists under devices/mz2000, with no per-user
            // profile. It is a copy of author1's profile, so it carries the same "Client" label as
            // the first test.
            string deviceFolder = Path.Combine(outputFolder, "data", "devices", "mz2000");
            Directory.CreateDirectory(deviceFolder);
            File.Copy(Path.Combine("sample-data", "users.txt"), Path.Combine(outputFolder, "data", "users.txt"));
            File.Copy(Path.Combine("sample-data", "devices", "mz2000", "users", "author1.json"), Path.Combine(deviceFolder, "profile.json"));
            Server server;
            Assert.Equal(SCPResult.SUCCESS, CheckDeviceSettings(Path.Combine(outputFolder, "data"), SCPCommunicatorTests.Device(), SampleDevice, out server));
            server.Dispose();
            Assert.Equal("Client", Settings(Path.Combine(outputFolder, "ODI.bin")).get_Advanced_WorktypeList_WorkType(1).optionItem[0].label);
        }

        /// <summary>
        /// Runs the converter against the sample device's capabilities. Convert writes ODI.bin into
        /// outputFolder, which the profile test reads as text.
        /// </summary>
        private IOADvrSettings3 Apply(UpdatedDeviceSettings update)
        {
            using (SDKDevice device = new SDKDevice(SampleDevice))
            {
                IOADvrSettings3 settings = device.GetDvrSettingsInterface();
                Assert.Equal(SCPResult.SUCCESS, new JSONToODIConverter(settings, device.GetDvrCapabilitiesInterface(), update).Convert(outputFolder));
                return settings;
            }
        }

        private static DeviceProfile_AuthorList_Json Author(string name, int priorityLevel, int isDefault)
        {
            return new DeviceProfile_AuthorList_Json { Name = name, PriorityLevel = priorityLevel, IsDefault = isDefault };
        }

        [Fact]
        public void AuthorListReplacesTheDevicesAndKeepsAnActiveEntry()
        {
            IOADvrSettings3 settings = Apply(new UpdatedDeviceSettings
            {
                authorList = new List<DeviceProfile_AuthorList_Json> { Author("Jäger", 300, 1), Author("Jäger", 1, 0), Author("Bob", 2, 0) }
            });
            // The out-of-range priority drops the default author, so no entry is marked and the first is active.
            Assert.Equal(2, settings.Advanced_AuthorList_CurrentEntryCount);
            // The umlaut in "Jäger" is written as "ae" in the device id.
            Assert.Equal("Jaeger", settings.get_Advanced_AuthorList_AuthorProfile(0).id);
            Assert.Equal(0, settings.Advanced_AuthorList_ActiveEntryNo);

            // An empty list clears the device's authors rather than keeping them. The active entry
            // then becomes INVALID_VALUE, not 0.
            settings = Apply(new UpdatedDeviceSettings { authorList = new List<DeviceProfile_AuthorList_Json>() });
            Assert.Equal(0, settings.Advanced_AuthorList_CurrentEntryCount);
            Assert.Equal(SDKDef.INVALID_VALUE, settings.Advanced_AuthorList_ActiveEntryNo);
        }

        [Fact]
        public void WorktypeListSkipsAnInvalidWorktype()
        {
            // This option item has StartingDecimal 300 and EndingDecimal 0, and it causes its
            // whole worktype "BAD" to be dropped.
            DeviceProfile_WorktypeList_OptionItem_Json badItem = new DeviceProfile_WorktypeList_OptionItem_Json { StartingDecimal = "300", EndingDecimal = "0" };
            IOADvrSettings3 settings = Apply(new UpdatedDeviceSettings
            {
                worktypeList = new List<DeviceProfile_WorktypeList_Json>
                {
                    new DeviceProfile_WorktypeList_Json { Name = "BAD", IsDefault = "1", OptionItem = new List<DeviceProfile_WorktypeList_OptionItem_Json> { badItem } },
                    new DeviceProfile_WorktypeList_Json { Name = "REPORT", IsDefault = "1", BarcodeInputOption = 2, OptionItem = new List<DeviceProfile_WorktypeList_OptionItem_Json>() },
                }
            });
            // Both entries claim IsDefault "1", but only REPORT survives, so it is at index 0 and
            // is active. BarcodeInputOption 2 maps to OA_BARCODE_INDIVIDUAL.
            Assert.Equal(1, settings.Advanced_WorktypeList_EntryCount);
            Assert.Equal("REPORT", settings.get_Advanced_WorktypeList_WorkType(0).id);
            Assert.Equal(oaBarcodeOption.OA_BARCODE_INDIVIDUAL, settings.get_Advanced_WorktypeList_WorkType(0).barcodeOption);
            Assert.Equal(0, settings.Advanced_WorktypeList_ActiveEntryNo);
        }

        [Fact]
        public void ProfileRulesOfTheConverter()
        {
            Dictionary<string, string> profile = new Dictionary<string, string>
            {
                // Rename parts are numbered in slot order, disabled ones get 0.
                { "wireless_rename[0]_enabled", "1" }, { "wireless_rename[0]_format", "2" },
                { "wireless_rename[1]_enabled", "0" }, { "wireless_rename[1]_format", "1" },
                { "wireless_rename[2]_enabled", "1" }, { "wireless_rename[2]_format", "0" },
                // Folder encryption only at a level the capabilities list (128 only).
                { "folder_foldera_encrypt", "1" }, { "folder_foldera_password", "pw" },
                { "folder_folderb_encrypt", "2" }, { "folder_folderb_password", "pw" },
                // Each type keeps its network's or profile's place when an earlier one is unmapped.
                { "wireless_networks[0]_security_type", "9" },
                { "wireless_networks[1]_security_type", "2" }, { "wireless_networks[1]_basic_security_key", "key1" },
                { "mail_profiles[0]_type", "9" },
                { "mail_profiles[1]_type", "0" }, { "mail_profiles[1]_address", "b@example.com" },
                { "display_language", "5" },
                // Not applied.
                { "display_language_user_setting", "3" },
                { "display_unknown", "1" },
            };
            // Slots 3 to 18 are filled as disabled so all 19 rename slots are present in the
            // profile.
            for (int i = 3; i < 19; i++)
            {
                profile["wireless_rename[" + i + "]_enabled"] = "0";
                profile["wireless_rename[" + i + "]_format"] = i.ToString();
            }
            IOADvrSettings3 settings = Apply(new UpdatedDeviceSettings { profile = profile });

            // The format value picks the field and the enabled slots are counted 1, 2 in slot
            // order. Slot 0 has format 2 and becomes workTypeId 1. Slot 1 has format 1, is
            // disabled, and gives authorId 0. Slot 2 has format 0 and becomes fileName 2.
            OA_DOWNLOAD_RENAME_ELEMENT rename = settings.Advanced_Download_RenameElement;
            Assert.Equal(1, rename.ren_workTypeId);
            Assert.Equal(0, rename.ren_authorId);
            Assert.Equal(2, rename.ren_fileName);

            // Level 1 on folder A is accepted. Level 2 on folder B is refused, so B stays
            // unencrypted.
            Assert.Equal(SDKDef.VARIANT_TRUE, settings.get_Advanced_FolderPropertyList_FolderProperty(oaDeviceFolder.OA_DEVICE_FOLDER_A).encryption);
            Assert.Equal(SDKDef.VARIANT_FALSE, settings.get_Advanced_FolderPropertyList_FolderProperty(oaDeviceFolder.OA_DEVICE_FOLDER_B).encryption);

            string[] odi = File.ReadAllLines(Path.Combine(outputFolder, "ODI.bin"));
            // Entry 0 has the unmapped type 9, yet entry 1's key and address stay at index 1 and
            // do not slide down to 0.
            Assert.Contains("Advanced_NetworkList_SecurityBasic[1].securityKey=key1", odi);
            Assert.Contains("Advanced_MailProfileList_MailAddress[1]=b@example.com", odi);

            // display_language "5" is stored as OA_LANGUAGES_DU, and the language lock is expected
            // to end up locked.
            Assert.Equal(oaLanguages.OA_LANGUAGES_DU, settings.Menu_Display_Language);
            Assert.Equal(oaLock.OA_LOCK_LOCK, settings.Menu_Display_Language_Lock);
        }
    }
}
