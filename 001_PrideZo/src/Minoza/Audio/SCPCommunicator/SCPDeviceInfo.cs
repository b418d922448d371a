/*
 * Holds the device identity that each request sends, and derives the form fields from it.
 */
using System;

namespace Minoza.Audio.SCPCommunicator
{
	public class SCPDeviceInfo
	{
		// 現在のファーム/先ほどのバージョンファイルにあわせる必要あり。
		public string FirmwareVersion { get; set;} = "0.00";

		public SCPDeviceInfo()
		{

		}

		public string ModelName { get; set;}
		public string SerialNo { get; set; }
		public string AuthorID { get; set; }

		// ***** properties
		//
		internal string devicekey
		{
			get
			{
				// Lower-cases the name and strips hyphens and spaces, so "AB-12 X" becomes
				// "ab12x"; ModelName must be set first.
				return ModelName.ToLower().Replace("-", "").Replace(" ","");
			}
		}

		internal string udid
		{
			get
			{
				// シリアル番号
				return SerialNo;
			}
		}
		internal string username
		{
			get
			{
				// unique ID
				return AuthorID;
			}
		}

		internal string firmware_literal
		{
			get
			{
				return FirmwareVersion;
			}
		}
	}
}
