/*
 * Turns the JSON body of each SCP server reply into a typed response. The [DataContract] classes
 * at the top give the wire shape, with each DataMember name as the JSON key. Each response class
 * overrides Parse and reads the body through ParseJson into one of those shapes. Parse reports
 * false when ParseJson gives null; otherwise it copies the fields it needs onto properties that
 * only it can set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Minoza.Audio.SCPCommunicator
{
	#region "SCPResponse/Json"
	/// <summary>
	/// Every reply carries success and message; a reply without success is not a server reply.
	/// </summary>
	[DataContract]
	internal class SCPResponseBaseJson
	{
		/// <summary>
		/// IsRequired makes DataContractJsonSerializer throw a SerializationException for a body
		/// with no success key. The serializer reads these members even though they are internal.
		/// </summary>
		[DataMember(Name = "success", IsRequired = true)]
		internal bool Success { get; set; }

		[DataMember(Name = "message")]
		internal string Message { get; set; }
	}

	[DataContract]
	internal class LoginResponseJson : SCPResponseBaseJson
	{
		[DataMember(Name = "token")]
		internal string Token { get; set; }
	}

	[DataContract]
	internal class FirmwareCheckResponseJson : SCPResponseBaseJson
	{
		[DataMember(Name = "data")]
		internal FirmwareCheckDataJson Data { get; set; }
	}

	[DataContract]
	internal class FirmwareCheckDataJson
	{
		[DataMember(Name = "firmware_path")]
		internal string FilePath { get; set; }

		[DataMember(Name = "firmware_filename")]
		internal string FileName { get; set; }

		[DataMember(Name = "firmware_literal")]
		internal string Version { get; set; }
	}

	[DataContract]
	internal class DeviceSettingsCheckResponseJson : SCPResponseBaseJson
	{
		[DataMember(Name = "data")]
		internal DeviceProfile_Data_Json Data { get; set; }
	}
	#endregion

	#region "SCPResponse/Status"
	/// <summary>
	/// A reply that carries nothing beyond success and message.
	/// </summary>
	internal abstract class SCPResponseStatusBase : AbstractSCPResponseBase
	{
		/// <summary>
		/// Parse looks only at whether ParseJson gave an object, never at the value of Success.
		/// </summary>
		protected override bool Parse(string body)
		{
			return ParseJson<SCPResponseBaseJson>(body) != null;
		}
	}
	#endregion

	#region "SCPResponseLogin"
	internal class SCPResponseLogin : AbstractSCPResponseBase
	{
		internal string Token { get; private set; }

		protected override bool Parse(string body)
		{
			LoginResponseJson json = ParseJson<LoginResponseJson>(body);
			if (json == null)
			{
				return false;
			}
			// Token keeps null when the reply has no token key, and Parse does not count that as a
			// failure.
			Token = json.Token;
			return true;
		}
	}
	#endregion

	#region "SCPResponseFirmwareHeartbeat"
	internal class SCPResponseFirmwareHeartbeat : SCPResponseStatusBase
	{
	}
	#endregion

	#region "SCPResponseFirmwareCheck"
	internal class SCPResponseFirmwareCheck : AbstractSCPResponseBase
	{
		internal string FirmwareFilePath { get; private set; }
		internal string FirmwareFileName { get; private set; }
		internal string FirmwareVersion { get; private set; }

		protected override bool Parse(string body)
		{
			FirmwareCheckResponseJson json = ParseJson<FirmwareCheckResponseJson>(body);
			if (json == null)
			{
				return false;
			}
			// When ParseJson gives an object with no data, Parse still returns true and the three
			// firmware properties keep their null defaults.
			if (json.Data != null)
			{
				FirmwareFilePath = json.Data.FilePath;
				FirmwareFileName = json.Data.FileName;
				FirmwareVersion = json.Data.Version;
			}
			return true;
		}
	}
	#endregion

	#region "SCPResponseFirmwareSync"
	internal class SCPResponseFirmwareSync : SCPResponseStatusBase
	{
	}
	#endregion

	#region "SCPResponseDeviceSettingsHeartbeat"
	internal class SCPResponseDeviceSettingsHeartbeat : SCPResponseStatusBase
	{
	}
	#endregion

	#region "SCPResponseDeviceSettingsCheck"
	internal class SCPResponseDeviceSettingsCheck : AbstractSCPResponseBase
	{
		internal UpdatedDeviceSettings NewDeviceSettings { get; private set; }

		protected override bool Parse(string body)
		{
			DeviceSettingsCheckResponseJson json = ParseJson<DeviceSettingsCheckResponseJson>(body);
			if (json == null)
			{
				return false;
			}
			// Without data, NewDeviceSettings stays null. With data but no MetaInfo, it exists
			// with only the profile filled in, and its author and worktype lists are left unset.
			if (json.Data != null)
			{
				NewDeviceSettings = new UpdatedDeviceSettings();
				if (json.Data.MetaInfo != null)
				{
					NewDeviceSettings.authorList = json.Data.MetaInfo.AuthorList;
					NewDeviceSettings.worktypeList = json.Data.MetaInfo.WorktypeList;
				}
				NewDeviceSettings.profile = json.Data.Profile;
			}
			return true;
		}
	}
	#endregion

	#region "SCPResponseDeviceSettingsSync"
	internal class SCPResponseDeviceSettingsSync : SCPResponseStatusBase
	{
	}
	#endregion
}
