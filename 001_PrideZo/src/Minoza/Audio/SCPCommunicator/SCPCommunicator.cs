namespace Minoza.Audio.SCPCommunicator
{
	public class SCPErrorCheck
	{
		public static bool SUCCEEDED(SCPResult result)
		{
			// Success and failure are decided only by ____SCP_ERROR_FLAG, so codes such as
			// SUCCESS_NODATA count as succeeded.
			if ((result & SCPResult.____SCP_ERROR_FLAG) != 0)
			{
				// error
				return false;
			}
			return true;
		}

		public static bool FAILED(SCPResult result)
		{
			return !SUCCEEDED(result);
		}
	}


	public sealed class SCPCommunicator
	{
		// Instance
		private static SCPCommunicator instance = new SCPCommunicator();

		// Instance accessor
		public static SCPCommunicator Instance()
		{
			return instance;
		}

		// Connection Manager
		private SCPConnectionManager connectionManager = SCPConnectionManager.Instance();

		// Flag whether initialized or not
		private bool initialized = false;

		// シングルトン化するときは、privateにしないとだめみたい
		private SCPCommunicator()
		{
		}

		/// <summary>
		/// Quering the library initialize state
		/// </summary>
		public bool IsInitialized
		{
			get
			{
				return initialized;
			}
		}


		/// <summary>
		/// Initialaize SCP Communicator library.
		/// </summary>
		public SCPResult Initialize(SCPServerInfo serverInfo)
		{
			// Already initialized?
			if (initialized)
			{
				return SCPResult.INTERNAL_ERROR;
			}

			// Set maximum ports
			SCPResult result = connectionManager.Initialize(serverInfo);
			if (SCPErrorCheck.SUCCEEDED(result))
			{
				// Set default max connections
				connectionManager.MaxConnections = serverInfo.MaxConnections;
				initialized = true;
			}
			return result;
		}


		/// <summary>
		/// Terminate SCP Communicator library.
		/// </summary>
		public SCPResult Terminate()
		{
			// Library not initialized?
			if (!initialized)
			{
				return SCPResult.INTERNAL_ERROR;
			}

			SCPResult result = connectionManager.Terminate();
			if (result == SCPResult.SUCCESS)
			{
				initialized = false;
			}
			return result;
		}


		/// <summary>
		/// Get the instance of the Commad-class to update firmware
		/// </summary>
		public SCPCommandFirmwareUpdate GetUpdateFirmwareCommand(SCPDeviceInfo devInfo)
		{
			// Always returns a command, even when no connection was available. Its methods then
			// return the stored init failure, and it must still be disposed.
			SCPCommandFirmwareUpdate command = new SCPCommandFirmwareUpdate(devInfo);
			// the command keeps the init result and reports it from its methods
			command.InternalInitialize();
			return command;
		}


		/// <summary>
		/// Get the instance of the Command-class to sync device settings
		/// </summary>
		public SCPCommandDeviceSettings GetDeviceSettingsCommand(SCPDeviceInfo devInfo)
		{
			SCPCommandDeviceSettings command = new SCPCommandDeviceSettings(devInfo);
			// the command keeps the init result and reports it from its methods
			command.InternalInitialize();
			return command;
		}
	}
}
