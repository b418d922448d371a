using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using PrideZo;

namespace Minoza.Audio.SCPCommunicator
{
	internal static class AudioSDKUtil
	{
		private const int E_INVALIDARG = unchecked((int)0x80070057);

		/// <summary>
		/// Opens the device that the ODI file describes. A failure of the device library comes
		/// back as its SCPResult, one to create the library as INTERNAL_ERROR, and sdkDevice stays
		/// null.
		/// </summary>
		internal static SCPResult BuildDvrDevice(string odiFile, out SDKDevice sdkDevice)
		{
			sdkDevice = null;
			try
			{
				sdkDevice = new SDKDevice(odiFile);
			}
			catch (COMException e)
			{
				Log.Error(MethodBase.GetCurrentMethod(), "Fail to read " + odiFile, e);
				return HRESULTToSCPResult(e.HResult);
			}
			catch (Exception e)
			{
				// The device library itself could not be created.
				Log.Error(MethodBase.GetCurrentMethod(), "Fail to create " + SDKDevice.DeviceManagerProgID, e);
				return SCPResult.INTERNAL_ERROR;
			}
			return SCPResult.SUCCESS;
		}

		internal static SCPResult HRESULTToSCPResult(int hresult)
		{
			if (hresult >= 0)
			{
				return SCPResult.SUCCESS;
			}
			if (hresult == E_INVALIDARG)
			{
				return SCPResult.INVALID_PARAM;
			}
			return SCPResult.INTERNAL_ERROR;
		}
	}

	/// <summary>
	/// The virtual device of an ODI file, from the device library's device manager.
	/// </summary>
	internal class SDKDevice : IDisposable
	{
		internal const string DeviceManagerProgID = "PrideZo.OADeviceManager";

		private IOADeviceManager deviceManager;
		private OADevice device;

		internal SDKDevice(string odiFile)
		{
			deviceManager = (IOADeviceManager)Interaction.CreateObject(DeviceManagerProgID);
			device = deviceManager.GetVirtualDeviceByImportSettings(odiFile);
		}

		internal bool IsDVRDevice()
		{
			return (device.DeviceType & oaDeviceType.OA_DEVICE_DVR) != 0;
		}

		internal string GetModelName()
		{
			return device.DeviceName;
		}

		internal IOADvrSettings3 GetDvrSettingsInterface()
		{
			return QueryDvrFunctionInterface<IOADvrSettings3>();
		}

		internal void ReleaseDvrSettingsInterface(ref IOADvrSettings3 dvrSettings)
		{
			Release(dvrSettings);
			dvrSettings = null;
		}

		internal IOADvrCapabilities2 GetDvrCapabilitiesInterface()
		{
			return QueryDvrFunctionInterface<IOADvrCapabilities2>();
		}

		internal void ReleaseDvrCapabilitiesInterface(ref IOADvrCapabilities2 dvrCapabilities)
		{
			Release(dvrCapabilities);
			dvrCapabilities = null;
		}

		public void Dispose()
		{
			Release(device);
			device = null;
			Release(deviceManager);
			deviceManager = null;
		}

		private T QueryDvrFunctionInterface<T>() where T : class
		{
			Guid iid = typeof(T).GUID;
			IntPtr unknown;
			((IOADvrDevice)device).QueryDvrFunctionInterface(ref iid, out unknown);
			try
			{
				return (T)Marshal.GetObjectForIUnknown(unknown);
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		private static void Release(object comObject)
		{
			// Only a runtime callable wrapper holds a reference to give back.
			if (comObject != null && Marshal.IsComObject(comObject))
			{
				Marshal.ReleaseComObject(comObject);
			}
		}
	}
}
