/*
 * Runs the firmware-update exchange for one device over a pooled connection, taken in
 * InternalInitialize and returned in Dispose. CheckFirmware sends a heartbeat with the current
 * firmware version, then asks for the firmware file and copies its path, name and version into
 * FirmwareInfo. SyncFirmware later reports the newly installed version. Each public method first
 * returns the stored initResult when no connection was obtained.
 */
using System;
using System.IO;

namespace Minoza.Audio.SCPCommunicator
{
	/// <summary>
	/// Filled only when the check returns exact SUCCESS; otherwise its properties stay null.
	/// </summary>
	public class FirmwareInfo
	{
		public string Path { get; set; }
		public string FileName { get; set; }
		public string FirmVersion { get; set; }
	}

	public class SCPCommandFirmwareUpdate : IDisposable
	{
		private SCPDeviceInfo devInfo;
		private SCPConnection connection;
		private bool disposed = false;
		private SCPResult initResult = SCPResult.INTERNAL_ERROR;

		internal SCPCommandFirmwareUpdate(SCPDeviceInfo devInfo)
		{
			this.devInfo = devInfo;
		}

		internal SCPResult InternalInitialize()
		{
			SCPConnectionManager manager = SCPConnectionManager.Instance();

			SCPConnection con;
			initResult = manager.GetConnection(out con);
			if (SCPErrorCheck.SUCCEEDED(initResult))
			{
				this.connection = con;
			}
			else
			{
				this.connection = null;
			}
			return initResult;
		}


	#region "IDisposable Support"

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					if (this.connection != null)
					{
						// リソースを解放
						SCPConnectionManager.Instance().ReturnConnection(this.connection);
						this.connection = null;
					}
				}
			}
			this.disposed = true;
		}
		#endregion

		#region "Public methods"

		public SCPResult CheckFirmware(out FirmwareInfo firmInfo)
		{
			// Created before any check, so the caller always receives an object, even on an early
			// failure.
			firmInfo = new FirmwareInfo();

			// Parameter check
			if (SCPErrorCheck.FAILED(initResult))
			{
				return initResult;
			}

			// Heartbeat
			SCPResult result = Heartbeat();
			// A failed heartbeat stops the sequence, so the check request is never sent.
			if (SCPErrorCheck.FAILED(result))
			{
				return result;
			}

			// Check
			return Check(firmInfo);
		}

		public SCPResult SyncFirmware(bool isUpdateSucceeded, string newFirmVer)
		{
			// Parameter check
			if (SCPErrorCheck.FAILED(initResult))
			{
				return initResult;
			}

			// A failed update is not reported to the server; the method returns SUCCESS without
			// sending any request.
			if (isUpdateSucceeded)
			{
				// Sync
				return Sync(newFirmVer);
			}
			return SCPResult.SUCCESS;
		}
		#endregion


		#region "Private methods"

		private SCPResult Heartbeat()
		{
			SCPRequestFirmwareHeartbeat req = new SCPRequestFirmwareHeartbeat(devInfo);
			SCPResponseFirmwareHeartbeat res = new SCPResponseFirmwareHeartbeat();
			SCPResult result = connection.Communicate(req, res);
			if (SCPErrorCheck.FAILED(result))
			{
				return result;
			}
			return res.CommandResult;
		}

		private SCPResult Check(FirmwareInfo firmInfo)
		{
			SCPRequestFirmwareCheck req = new SCPRequestFirmwareCheck(devInfo);
			SCPResponseFirmwareCheck res = new SCPResponseFirmwareCheck();
			SCPResult result = connection.Communicate(req, res);
			if (SCPErrorCheck.FAILED(result))
			{
				return result;
			}
			SCPResult commandResult = res.CommandResult;
			if (SCPResult.SUCCESS == commandResult)
			{
				firmInfo.Path = res.FirmwareFilePath;
				firmInfo.FileName = res.FirmwareFileName;
				firmInfo.FirmVersion = res.FirmwareVersion;
			}
			return commandResult;
		}

		private SCPResult Sync(string newFirmVer)
		{
			// The check and this sync share one endpoint and differ only in the firmware_updated
			// field this request adds.
			SCPRequestFirmwareSync req = new SCPRequestFirmwareSync(devInfo, newFirmVer);
			SCPResponseFirmwareSync res = new SCPResponseFirmwareSync();
			SCPResult result = connection.Communicate(req, res);
			if (SCPErrorCheck.FAILED(result))
			{
				return result;
			}
			return res.CommandResult;
		}
		#endregion
	}
}
