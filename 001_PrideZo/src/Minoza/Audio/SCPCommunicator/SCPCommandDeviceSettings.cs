/*
 * Runs the device-settings exchange for one device over a pooled connection, taken from
 * SCPConnectionManager in InternalInitialize and handed back in Dispose. CheckDeviceSettings opens
 * the device's settings file, turns its settings into profile JSON and sends that in a heartbeat.
 * It then asks the server for new settings and, on success, writes them to the output path.
 * SyncDeviceSettings reports afterwards whether applying them worked. Both public methods first
 * return the stored initResult when no connection was obtained.
 */
using System;

namespace Minoza.Audio.SCPCommunicator
{
	public class SCPCommandDeviceSettings : IDisposable
	{
		private SCPDeviceInfo devInfo;
		private SCPConnection connection;
		private bool disposed = false;
		/// <summary>
		/// Starts as INTERNAL_ERROR, so calls made before InternalInitialize fail at the guard.
		/// </summary>
		private SCPResult initResult = SCPResult.INTERNAL_ERROR;

		internal SCPCommandDeviceSettings(SCPDeviceInfo devInfo)
		{
			this.devInfo = devInfo;
		}

		internal SCPResult InternalInitialize()
		{
			SCPConnectionManager manager = SCPConnectionManager.Instance();

			SCPConnection con;
			// A failure, such as SCP_CONNECTION_BUSY when the pool is full, is kept so the public
			// methods can return it.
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

		public SCPResult CheckDeviceSettings(string currentDeviceODIFile, string updatedSettingsOutputPath)
		{
			// Parameter check
			if (SCPErrorCheck.FAILED(initResult))
			{
				return initResult;
			}

			// IDvrDevice取得
			SDKDevice sdkDevice = null;
			// From here on, every exit disposes sdkDevice, either just before returning or in the
			// finally below.
			SCPResult result = AudioSDKUtil.BuildDvrDevice(currentDeviceODIFile, out sdkDevice);
			if (SCPErrorCheck.FAILED(result))
			{
				return result;
			}

			// Check devinfo as dvrdevice
			if (!sdkDevice.IsDVRDevice() || 0 != string.Compare(sdkDevice.GetModelName(), devInfo.ModelName, true))
			{
				sdkDevice.Dispose();
				return SCPResult.INVALID_PARAM;
			}

			// IDvrDeviceSettingsを元にパラメータセット，profileデータ作成
			string profileJson = string.Empty;
			result = BuildProfileJson(sdkDevice, out profileJson);
			if (SCPErrorCheck.FAILED(result))
			{
				sdkDevice.Dispose();
				return result;
			}

			// Heartbeat
			result = Heartbeat(profileJson);
			if (SCPErrorCheck.FAILED(result))
			{
				sdkDevice.Dispose();
				return result;
			}

			// Check
			JSONToODIConverter jsonToOdiConv = null;
			PrideZo.IOADvrSettings3 dvrSettings = null;
			PrideZo.IOADvrCapabilities2 dvrCapabilities = null;
			try
			{
				// The interfaces are fetched again after BuildProfileJson released its own,
				// because the converter made by Check holds them until Convert runs.
				dvrSettings = sdkDevice.GetDvrSettingsInterface();
				dvrCapabilities = sdkDevice.GetDvrCapabilitiesInterface();
				// The user-specific profile endpoint is tried first, and the general device
				// profile endpoint is asked only if that call fails.
				result = Check(true, dvrSettings, dvrCapabilities, out jsonToOdiConv);
				if (SCPErrorCheck.FAILED(result))
				{
					result = Check(false, dvrSettings, dvrCapabilities, out jsonToOdiConv);
				}

				// ODI変換
				if (SCPResult.SUCCESS == result)
				{
					result = jsonToOdiConv.Convert(updatedSettingsOutputPath);
				}
			}
			finally
			{
				jsonToOdiConv = null;
				if (dvrSettings != null)
				{
					sdkDevice.ReleaseDvrSettingsInterface(ref dvrSettings);
				}
				if (dvrCapabilities != null)
				{
					sdkDevice.ReleaseDvrCapabilitiesInterface(ref dvrCapabilities);
				}
				sdkDevice.Dispose();
			}
			return result;
		}

		public SCPResult SyncDeviceSettings(bool isUpdateSucceeded)
		{
			// Parameter check
			if (SCPErrorCheck.FAILED(initResult))
			{
				return initResult;
			}

			// Sync
			return Sync(isUpdateSucceeded);
		}
		#endregion

		#region "Private methods"
		/// <summary>
		/// Reads the current settings and capabilities through the device interfaces and turns them
		/// into profile JSON. The interfaces are released in finally even when the conversion
		/// throws.
		/// </summary>
		private SCPResult BuildProfileJson(SDKDevice sdkDevice, out string profileJson)
		{
			profileJson = string.Empty;
			PrideZo.IOADvrSettings3 dvrSettings = null;
			PrideZo.IOADvrCapabilities2 dvrCapabilities = null;
			try
			{
				dvrSettings = sdkDevice.GetDvrSettingsInterface();
				dvrCapabilities = sdkDevice.GetDvrCapabilitiesInterface();
				ODIToJSONConverter odiToJsonConv = new ODIToJSONConverter(dvrSettings, dvrCapabilities);
				return odiToJsonConv.Convert(out profileJson);
			}
			finally
			{
				if (dvrSettings != null)
				{
					sdkDevice.ReleaseDvrSettingsInterface(ref dvrSettings);
				}
				if (dvrCapabilities != null)
				{
					sdkDevice.ReleaseDvrCapabilitiesInterface(ref dvrCapabilities);
				}
			}
		}

		private SCPResult Heartbeat(string profileJson)
		{
			SCPRequestDeviceSettingsHeartbeat req = new SCPRequestDeviceSettingsHeartbeat(devInfo, profileJson);
			SCPResponseDeviceSettingsHeartbeat res = new SCPResponseDeviceSettingsHeartbeat();
			SCPResult result = connection.Communicate(req, res);
			if (SCPErrorCheck.FAILED(result))
			{
				return result;
			}
			return res.CommandResult;
		}

		private SCPResult Check(bool isUserSpecified, PrideZo.IOADvrSettings3 dvrSettings, PrideZo.IOADvrCapabilities2 dvrCapabilities, out JSONToODIConverter updateConverter)
		{
			updateConverter = null;
			SCPRequestDeviceSettingsCheck req = new SCPRequestDeviceSettingsCheck(devInfo, isUserSpecified);
			SCPResponseDeviceSettingsCheck res = new SCPResponseDeviceSettingsCheck();
			SCPResult result = connection.Communicate(req, res);
			if (SCPErrorCheck.FAILED(result))
			{
				return result;
			}
			SCPResult commandResult = res.CommandResult;
			if (SCPResult.SUCCESS == commandResult)
			{
				// NewDeviceSettings from the parsed reply is paired with the live interfaces so
				// that Convert can apply it later.
				updateConverter = new JSONToODIConverter(dvrSettings, dvrCapabilities, res.NewDeviceSettings);
			}
			return commandResult;
		}

		private SCPResult Sync(bool isUpdateSucceeded)
		{
			// The outcome is reported whether the update worked or not, as sync_status 1 or 0,
			// unlike the firmware sync.
			SCPRequestDeviceSettingsSync req = new SCPRequestDeviceSettingsSync(devInfo, isUpdateSucceeded);
			SCPResponseDeviceSettingsSync res = new SCPResponseDeviceSettingsSync();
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
