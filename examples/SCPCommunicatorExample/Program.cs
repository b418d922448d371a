/*
 * Builds server and device info from ten command-line arguments and initializes the communicator.
 * It runs the firmware check and sync, then the device-settings check and sync, prints each
 * SCPResult and terminates.
 */
using System;
using Minoza.Audio.SCPCommunicator;

namespace SCPCommunicatorExample
{
    /// <summary>
    /// Runs each job of SCPCommunicator once against a server and prints its SCPResult.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 10)
            {
                Console.WriteLine("usage: SCPCommunicatorExample.exe ADDRESS PORT USER PASSWORD MODEL SERIAL AUTHOR FIRMWARE ODIFILE OUTPUTFOLDER");
                return 1;
            }
            // int.Parse throws FormatException when the port is not a number, ending the program
            // before any server call.
            SCPServerInfo serverInfo = new SCPServerInfo { Address = args[0], Port = int.Parse(args[1]), UserName = args[2], Password = args[3] };
            SCPDeviceInfo devInfo = new SCPDeviceInfo { ModelName = args[4], SerialNo = args[5], AuthorID = args[6], FirmwareVersion = args[7] };
            SCPCommunicator communicator = SCPCommunicator.Instance();

            SCPResult result = communicator.Initialize(serverInfo);
            Console.WriteLine("Initialize: {0}", result);
            // A failed Initialize ends with exit code 2, without running any command or calling
            // Terminate.
            if (SCPErrorCheck.FAILED(result))
            {
                return 2;
            }

            using (SCPCommandFirmwareUpdate command = communicator.GetUpdateFirmwareCommand(devInfo))
            {
                FirmwareInfo firmInfo;
                // Arguments are evaluated left to right, so CheckFirmware has filled firmInfo
                // before its fields are read.
                Console.WriteLine("CheckFirmware: {0} (path {1}, file {2}, version {3})",
                    command.CheckFirmware(out firmInfo), firmInfo.Path, firmInfo.FileName, firmInfo.FirmVersion);
                // When the check gives no version, the device's own firmware version is synced
                // instead.
                Console.WriteLine("SyncFirmware: {0}", command.SyncFirmware(true, firmInfo.FirmVersion ?? devInfo.FirmwareVersion));
            }

            using (SCPCommandDeviceSettings command = communicator.GetDeviceSettingsCommand(devInfo))
            {
                result = command.CheckDeviceSettings(args[8], args[9]);
                Console.WriteLine("CheckDeviceSettings: {0}", result);
                // Sync is told whether the check succeeded; any result other than SUCCESS passes
                // false.
                Console.WriteLine("SyncDeviceSettings: {0}", command.SyncDeviceSettings(result == SCPResult.SUCCESS));
            }

            Console.WriteLine("Terminate: {0}", communicator.Terminate());
            return 0;
        }
    }
}
