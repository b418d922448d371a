/*
 * Tests the shared SCP communicator against a local Server with sample data on a free loopback
 * port. Each test gets a fresh server from the constructor. Dispose terminates the communicator if
 * needed and stops the server, because the communicator and the connection manager persist between
 * tests. The helpers build server and device descriptions whose defaults match the sample data:
 * user author1 with password secret1, and device MZ-2000 on firmware 1.00. The tests cover login
 * outcomes, firmware check and sync, re-login after a server restart, and the connection limit.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Minoza.Audio.SCPCommunicator;
using SCPServer;
using Xunit;

// SCPCommunicator is a process-wide singleton.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Minoza.Audio.Tests
{
    /// <summary>
    /// SCPCommunicator against the SCP server stand-in with its sample data, on a free loopback port.
    /// </summary>
    public class SCPCommunicatorTests : IDisposable
    {
        private const string SampleData = "sample-data";
        private readonly int port = FreePort();
        private readonly SCPCommunicator.SCPCommunicator communicator = SCPCommunicator.SCPCommunicator.Instance();
        private Server server;

        public SCPCommunicatorTests()
        {
            server = new Server(port, SampleData);
        }

        public void Dispose()
        {
            if (communicator.IsInitialized)
            {
                communicator.Terminate();
            }
            server.Dispose();
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick a free port, which is read back and released. Nothing
        /// reserves it, so another process could take it before the server does.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static SCPServerInfo ServerInfo(int port, string password = "secret1", uint maxConnections = 10)
        {
            return new SCPServerInfo { Address = "127.0.0.1", Port = port, UserName = "author1", Password = password, MaxConnections = maxConnections };
        }

        /// <summary>
        /// Firmware 1.00 is older than the server's 2.00, so a firmware check returns data. With
        /// "2.00" it returns SUCCESS_NODATA instead.
        /// </summary>
        internal static SCPDeviceInfo Device(string author = "author1", string firmware = "1.00")
        {
            return new SCPDeviceInfo { ModelName = "MZ-2000", SerialNo = "SN0001", AuthorID = author, FirmwareVersion = firmware };
        }

        private SCPResult CheckFirmware(SCPDeviceInfo device, out FirmwareInfo firmInfo)
        {
            using (SCPCommandFirmwareUpdate command = communicator.GetUpdateFirmwareCommand(device))
            {
                return command.CheckFirmware(out firmInfo);
            }
        }

        [Fact]
        public void Connect()
        {
            Assert.Equal(SCPResult.SUCCESS, communicator.Initialize(ServerInfo(port)));
            Assert.True(communicator.IsInitialized);
        }

        [Fact]
        public void FirmwareCheckGivesTheServersFirmware()
        {
            communicator.Initialize(ServerInfo(port));
            FirmwareInfo firmInfo;
            Assert.Equal(SCPResult.SUCCESS, CheckFirmware(Device(), out firmInfo));
            Assert.Equal("/firmware/mz2000/", firmInfo.Path);
            Assert.Equal("MZ2000_0200.bin", firmInfo.FileName);
            Assert.Equal("2.00", firmInfo.FirmVersion);
        }

        [Fact]
        public void FirmwareSyncReportsOnlyASuccessfulUpdate()
        {
            communicator.Initialize(ServerInfo(port));
            using (SCPCommandFirmwareUpdate command = communicator.GetUpdateFirmwareCommand(Device()))
            {
                Assert.Equal(SCPResult.SUCCESS, command.SyncFirmware(true, "2.00"));
                // Once the server is gone, reporting a failed update (false) still gives SUCCESS.
                // Only reporting a successful one needs the server and fails with a connection
                // error.
                server.Dispose();
                Assert.Equal(SCPResult.SUCCESS, command.SyncFirmware(false, "2.00"));
                Assert.Equal(SCPResult.SCP_CONNECTION_ERROR, command.SyncFirmware(true, "2.00"));
            }
        }

        [Fact]
        public void SettingsSync()
        {
            communicator.Initialize(ServerInfo(port));
            using (SCPCommandDeviceSettings command = communicator.GetDeviceSettingsCommand(Device()))
            {
                Assert.Equal(SCPResult.SUCCESS, command.SyncDeviceSettings(true));
            }
        }

        [Fact]
        public void InitializeFailsForAWrongPasswordNoServerAndASecondCall()
        {
            // A login reply that reports failure under another message than "Not logged-in".
            int refusingPort = FreePort();
            // This listener answers a single request with success false and a message other than
            // "Not logged-in". It runs on a background thread so it cannot keep the process alive.
            using (HttpListener refusing = new HttpListener())
            {
                refusing.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", refusingPort));
                refusing.Start();
                new Thread(() =>
                {
                    HttpListenerContext context = refusing.GetContext();
                    byte[] reply = Encoding.UTF8.GetBytes("{\"success\":false,\"message\":\"Login failed\"}");
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }) { IsBackground = true }.Start();
                Assert.Equal(SCPResult.SCP_LOGIN_ERROR, communicator.Initialize(ServerInfo(refusingPort)));
            }
            Assert.Equal(SCPResult.SCP_LOGIN_ERROR, communicator.Initialize(ServerInfo(port, password: "wrong")));
            // Nothing listens on a fresh free port, so this gives a connection error. None of the
            // failed attempts leave the communicator initialized.
            Assert.Equal(SCPResult.SCP_CONNECTION_ERROR, communicator.Initialize(ServerInfo(FreePort())));
            Assert.False(communicator.IsInitialized);
            Assert.Equal(SCPResult.SUCCESS, communicator.Initialize(ServerInfo(port)));
            // Initializing an already initialized communicator fails with INTERNAL_ERROR.
            Assert.Equal(SCPResult.INTERNAL_ERROR, communicator.Initialize(ServerInfo(port)));
        }

        [Fact]
        public void ServerRepliesBecomeResults()
        {
            communicator.Initialize(ServerInfo(port));
            FirmwareInfo firmInfo;
            Assert.Equal(SCPResult.SUCCESS_NODATA, CheckFirmware(Device(firmware: "2.00"), out firmInfo));
            Assert.Null(firmInfo.FileName);
            Assert.Equal(SCPResult.SCP_USER_UNREGISTERED, CheckFirmware(Device(author: "stranger"), out firmInfo));
        }

        [Fact]
        public void ASessionTheServerForgotLogsInAgain()
        {
            communicator.Initialize(ServerInfo(port));
            // The restarted server keeps no record of the earlier login, so the next command only
            // succeeds if the communicator logs in again.
            server.Dispose();
            server = new Server(port, SampleData);
            FirmwareInfo firmInfo;
            Assert.Equal(SCPResult.SUCCESS, CheckFirmware(Device(), out firmInfo));
        }

        [Fact]
        public void ASecondLiveCommandIsBusyAtMaxConnections()
        {
            // With a limit of 1, the first command holds the only connection while it is alive.
            // After both commands are disposed, a new check succeeds.
            communicator.Initialize(ServerInfo(port, maxConnections: 1));
            using (communicator.GetUpdateFirmwareCommand(Device()))
            using (SCPCommandDeviceSettings second = communicator.GetDeviceSettingsCommand(Device()))
            {
                Assert.Equal(SCPResult.SCP_CONNECTION_BUSY, second.SyncDeviceSettings(true));
            }
            FirmwareInfo firmInfo;
            Assert.Equal(SCPResult.SUCCESS, CheckFirmware(Device(), out firmInfo));

            // Connections dropped for a lowered limit give their place back once returned.
            SCPConnectionManager manager = SCPConnectionManager.Instance();
            manager.SetMaxConnection(2);
            using (communicator.GetUpdateFirmwareCommand(Device()))
            using (communicator.GetUpdateFirmwareCommand(Device()))
            {
                // Lowering the limit while two connections are in use must not leave them counted
                // after they are returned. With the limit back at 2, two live commands can work at
                // once.
                manager.SetMaxConnection(1);
            }
            manager.SetMaxConnection(2);
            using (communicator.GetUpdateFirmwareCommand(Device()))
            using (SCPCommandDeviceSettings second = communicator.GetDeviceSettingsCommand(Device()))
            {
                Assert.Equal(SCPResult.SUCCESS, second.SyncDeviceSettings(true));
            }
        }
    }
}
