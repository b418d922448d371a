/*
 * Data-contract shapes for the device profile JSON the server returns. DeviceProfile_Data_Json
 * holds a meta_info block, with author and worktype lists, plus a flat profile map.
 * UpdatedDeviceSettings regroups those lists and that map so they can be converted back into
 * device settings. The DataMember names give the snake_case JSON keys, and the attributes work on
 * internal members, so these types need not be public.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Minoza.Audio.SCPCommunicator
{
	[DataContract]
	internal class DeviceProfile_Data_MetaInfo_Json
	{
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

        /// <summary>
        /// Holds key and value pairs as text; no type is imposed on the values here.
        /// </summary>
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

		[DataMember(Name = "priority_level")]
		internal int PriorityLevel { get; set;}

		[DataMember(Name = "is_default")]
		internal int IsDefault { get; set;}

		[DataMember(Name = "frontenduser_object")]
		internal DeviceProfile_FrontEndUserObject_Json FrontEndUserObject { get; set;}
	}

	[DataContract]
	internal class DeviceProfile_WorktypeList_Json
	{
		[DataMember(Name = "name")]
		internal string Name { get; set;}

		/// <summary>
		/// "0" or "1" as text, unlike the author list's is_default.
		/// </summary>
		[DataMember(Name = "is_default")]
		internal string IsDefault { get; set;}

		[DataMember(Name = "barcode_input_option")]
		internal int BarcodeInputOption { get; set;}

		[DataMember(Name = "option_item")]
		internal List<DeviceProfile_WorktypeList_OptionItem_Json> OptionItem { get; set;}
	}

	[DataContract]
	internal class DeviceProfile_WorktypeList_OptionItem_Json
	{
		[DataMember(Name = "label")]
		internal string Label { get; set;}

		[DataMember(Name = "default_value")]
		internal string DefaultValue { get; set;}

		/// <summary>
		/// CheckedFlag and InitialValue are read as integers, while the decimal bounds below are
		/// read as text.
		/// </summary>
		[DataMember(Name = "checked_flag")]
		internal int CheckedFlag { get; set;}

		[DataMember(Name = "initial_value")]
		internal int InitialValue { get; set;}

		/// <summary>
		/// Kept as text exactly as received.
		/// </summary>
		[DataMember(Name = "starting_decimal")]
		internal string StartingDecimal { get; set;}

		[DataMember(Name = "ending_decimal")]
		internal string EndingDecimal { get; set;}
	}

	/// <summary>
	/// The settings the server hands back, as JSONToODIConverter applies them.
	/// </summary>
	internal class UpdatedDeviceSettings
	{
		/// <summary>
		/// Plain fields with no data-contract names; they gather the author list, worktype list and
		/// profile map into one object.
		/// </summary>
		internal IList<DeviceProfile_AuthorList_Json> authorList;

		internal IList<DeviceProfile_WorktypeList_Json> worktypeList;

		internal IDictionary<string, string> profile;
	}
}
