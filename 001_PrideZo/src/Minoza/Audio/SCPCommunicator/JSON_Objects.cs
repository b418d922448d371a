using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Minoza.Audio.SCPCommunicator
{
	[DataContract]
	internal class DeviceProfile_Data_MetaInfo_Json
	{
		/// <summary>
		/// Sent by the server as a string, not a boolean.
		/// </summary>
		[DataMember(Name = "profile_force_update")]
		internal string ForceUpdate { get; set;}

		[DataMember(Name = "authorlist")]
		internal List<DeviceProfile_AuthorList_Json> AuthorList { get; set;}

		[DataMember(Name = "worktypelist")]
		internal List<DeviceProfile_WorktypeList_Json> WorktypeList { get; set;}
	}

	[DataContract]
	internal class DeviceProfile_Data_Json
	{
		[DataMember(Name = "meta_info")]
		internal DeviceProfile_Data_MetaInfo_Json MetaInfo { get; set;}

        [DataMember(Name = "profile")]
        internal IDictionary<string, string> Profile { get; set; }
	}

	[DataContract]
	internal class DeviceProfile_FrontEndUserObject_Json
	{
		[DataMember(Name = "username")]
		internal string Username { get; set;}
	}

	[DataContract]
	internal class DeviceProfile_AuthorList_Json
	{
		[DataMember(Name = "name")]
		internal string Name { get; set;}

		/// <summary>
		/// Integer fields need numeric JSON. is_default is an int, not a bool.
		/// </summary>
		[DataMember(Name = "priority_level")]
		internal int PriorityLevel { get; set;}

		[DataMember(Name = "is_default")]
		internal int IsDefault { get; set;}

		[DataMember(Name = "frontenduser_object")]
		internal DeviceProfile_FrontEndUserObject_Json FrontEndUserObject { get; set;}
	}
}
