/*
 * Describes each server call as an endpoint plus form fields built from SCPDeviceInfo, which
 * SCPConnection.Communicate reads to build and send the HTTP request. The base class supplies
 * POST, form-urlencoded content, no keep-alive and a required token. Only the login request turns
 * the token off, so that logging in does not itself trigger a login.
 */
using System.Collections.Generic;

namespace Minoza.Audio.SCPCommunicator
{
	#region "SCPRequest/Base"
	internal abstract class AbstractSCPRequestBase : ISCPRequest
	{
		public abstract string EndPoint{ get;}
		public virtual string Method {
			get
			{
				return "POST";
			}
		}
		public virtual string ContentType {
			get
			{
				return "application/x-www-form-urlencoded";
			}
		}
		public virtual bool KeepAlive {
			get
			{
				return false;
			}
		}
		public abstract IDictionary<string, string> BodyContents{get;}
		/// <summary>
		/// Returning true makes Communicate log in when no token is held, then add _token to the
		/// body.
		/// </summary>
		public virtual bool IsNeededToken()
		{
			return true;
		}
	}
	#endregion

	#region "SCPRequestDeviceSettingsCheck"
	internal class SCPRequestDeviceSettingsCheck : AbstractSCPRequestBase
	{
		private SCPDeviceInfo devInfo;
		private bool isUserSpecified = true;

		/// <summary>
		/// isUserSpecified picks between the user-specific and the general profile endpoint; the
		/// command tries true first and false as its fallback.
		/// </summary>
		internal SCPRequestDeviceSettingsCheck(SCPDeviceInfo devInfo, bool isUserSpecified = true)
		{
			this.devInfo = devInfo;
			this.isUserSpecified = isUserSpecified;
		}

		public override string EndPoint {
			get
			{
				if (isUserSpecified)
				{
					return "/api/client/device/userprofile";
				}
				return "/api/client/device/profile";
			}
		}

		public override IDictionary<string, string> BodyContents {
			get
			{
				// build body
				IDictionary<string, string> body = new Dictionary<string, string>();
				body.Add("username", devInfo.username);
			    body.Add("devicekey", devInfo.devicekey);
			    body.Add("udid", devInfo.udid);
				// Only this request sends api_version.
				body.Add("api_version", "2");
				return body;
			}
		}
	}
	#endregion

	#region "SCPRequestDeviceSettingsSync"
	internal class SCPRequestDeviceSettingsSync : AbstractSCPRequestBase
	{
		private SCPDeviceInfo devInfo;
		private bool syncSuccess;

		internal SCPRequestDeviceSettingsSync(SCPDeviceInfo devInfo, bool syncSuccess)
		{
			this.devInfo = devInfo;
			this.syncSuccess = syncSuccess;
		}
		
		public override string EndPoint {
			get
			{
				return "/api/client/device/profilesync";
			}
		}

		public override IDictionary<string, string> BodyContents {
			get
			{
				// build body
				IDictionary<string, string> body = new Dictionary<string, string>();
				body.Add("username", devInfo.username);
				body.Add("devicekey", devInfo.devicekey);
				body.Add("udid", devInfo.udid);
				// Failures are reported too, unlike the firmware sync, which is sent only after a
				// successful update.
				body.Add("sync_status", syncSuccess ? "1" : "0");
				return body;
			}
		}
	}
	#endregion


	#region "SCPRequestFirmwareCheck"
	/// <summary>
	/// Shares its endpoint with SCPRequestFirmwareSync; the two differ only by the firmware_updated
	/// field that the sync adds.
	/// </summary>
	internal class SCPRequestFirmwareCheck : AbstractSCPRequestBase
	{
		private SCPDeviceInfo devInfo;

		internal SCPRequestFirmwareCheck(SCPDeviceInfo devInfo)
		{
			this.devInfo = devInfo;
		}

		public override string EndPoint {
			get
			{
				return "/api/client/device/firmware";
			}
		}

		public override IDictionary<string, string> BodyContents {
			get
			{
				// build body
				IDictionary<string, string> body = new Dictionary<string, string>();
			    body.Add("username", devInfo.username);
			    body.Add("devicekey", devInfo.devicekey);
			    body.Add("udid", devInfo.udid);
				return body;
			}
		}
	}
	#endregion

	#region "SCPRequestFirmwareSync"
	internal class SCPRequestFirmwareSync : AbstractSCPRequestBase
	{
		private SCPDeviceInfo devInfo;
		private string firmVer = string.Empty;

		internal SCPRequestFirmwareSync(SCPDeviceInfo devInfo, string firmVer)
		{
			this.devInfo = devInfo;
			this.firmVer = firmVer;
		}

		public override string EndPoint {
			get
			{
				return "/api/client/device/firmware";
			}
		}

		public override IDictionary<string, string> BodyContents {
			get
			{
				// build body
				IDictionary<string, string> body = new Dictionary<string, string>();
				body.Add("username", devInfo.username);
			    body.Add("devicekey", devInfo.devicekey);
				body.Add("udid", devInfo.udid);
				// Carries the version reported after a successful update.
				body.Add("firmware_updated", firmVer);
				return body;
			}
		}
	}
	#endregion

	#region "SCPRequestDeviceSettingsHeartbeat"
	internal class SCPRequestDeviceSettingsHeartbeat : AbstractSCPRequestBase
	{
		private SCPDeviceInfo devInfo;
		private string profileData = string.Empty;

		internal SCPRequestDeviceSettingsHeartbeat(SCPDeviceInfo devInfo, string devSettingsJson)
		{
			this.devInfo = devInfo;
			this.profileData = devSettingsJson;
		}

		public override string EndPoint {
			get
			{
				// The firmware heartbeat uses the same endpoint; this one sends the settings as
				// profile_data and no firmware_literal.
				return "/api/client/device/heartbeat";
			}
		}

		public override IDictionary<string, string> BodyContents {
			get
			{
				// build body
				IDictionary<string, string> body = new Dictionary<string, string>();
				body.Add("username", devInfo.username);
			    body.Add("devicekey", devInfo.devicekey);
				body.Add("udid", devInfo.udid);
				// The JSON text from the profile converter is URL-encoded by BuildBody like any
				// other value.
				body.Add("profile_data", profileData);
				return body;
			}
		}
	}
	#endregion


	#region "SCPRequestFirmwareHeartbeat"
	internal class SCPRequestFirmwareHeartbeat : AbstractSCPRequestBase
	{
		private SCPDeviceInfo devInfo;

		internal SCPRequestFirmwareHeartbeat(SCPDeviceInfo devInfo)
		{
			this.devInfo = devInfo;
		}

		public override string EndPoint {
			get
			{
				return "/api/client/device/heartbeat";
			}
		}

		public override IDictionary<string, string> BodyContents {
			get
			{
				// build body
				IDictionary<string, string> body = new Dictionary<string, string>();
				body.Add("username", devInfo.username);
			    body.Add("devicekey", devInfo.devicekey);
			    body.Add("udid", devInfo.udid);
				// Sends "0.00" when FirmwareVersion was never set.
				body.Add("firmware_literal", devInfo.firmware_literal);
				return body;
			}
		}
	}
	#endregion

	#region "SCPRequestLogin"
	internal class SCPRequestLogin : AbstractSCPRequestBase
	{
		private string username = "";
		private string password = "";
		internal SCPRequestLogin(string username, string password)
		{
			this.username = username;
			this.password = password;
		}

		public override string EndPoint {
			get
			{
				return "/api/client/login";
			}
		}
		/// <summary>
		/// The login must go out without a token; if it required one, Communicate would call
		/// InternalLogin again before sending it.
		/// </summary>
		public override bool IsNeededToken()
		{
			return false;
		}

		/// <summary>
		/// The credentials go in the form body as two fields, and the cookie container set on each
		/// request keeps any session cookie the reply returns.
		/// </summary>
		public override IDictionary<string, string> BodyContents {
			get
			{
				// build body
				IDictionary<string, string> body = new Dictionary<string, string>();
				body.Add("username", username);
				body.Add("password", password);
				return body;
			}
		}
	}
	#endregion
}
