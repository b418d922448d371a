/*
 * Base for parsed server replies. SCPConnection sets Body to the raw reply text, and the
 * subclass's Parse decides whether that text is valid, usually by calling ParseJson to fill
 * success and message. CommandResult then maps those fields to an SCPResult code. A rejected body
 * is stored as empty, which CommandResult reports as INTERNAL_ERROR.
 */
using System;

namespace Minoza.Audio.SCPCommunicator
{
	#region "Response base"
	internal abstract class AbstractSCPResponseBase : ISCPResponse
	{
		protected bool success;

		protected string message = string.Empty;

		protected string body = string.Empty;


		protected AbstractSCPResponseBase()
		{

		}

		public virtual bool IsSucceeded()
		{
			return success;
		}

		public virtual bool IsFailed()
		{
			if (!success)
			{
				return true;
			}
			return false;
		}

		public virtual string Message
		{
			get
			{
				return message;
			}
		}


		public string Body
		{
			get
			{
				return body;
			}
		    set {
		        // Parse has to set success and message here, because CommandResult reads them
		        // later.
		        if (Parse(value)) {
		            body = value;
		        } else {
		            body = string.Empty;
		        }
		    }
		}

		protected abstract bool Parse(string body);

		/// <summary>
		/// Reads the reply as T and takes its success and message. A body that is not such JSON
		/// gives null.
		/// </summary>
		protected T ParseJson<T>(string body) where T : SCPResponseBaseJson
		{
			T json;
			try
			{
				json = JsonUtil.DeserializeJson<T>(body);
			}
			catch (Exception)
			{
				return null;
			}
			if (json == null)
			{
				return null;
			}
			success = json.Success;
			message = json.Message ?? string.Empty;
			return json;
		}
		
		public virtual SCPResult CommandResult

		{
			get
			{
				// An empty body is checked before the success flag, so it gives INTERNAL_ERROR
				// even when success is true. For example, success false with the message "Nothing
				// found for this device" gives SUCCESS_NODATA, and a message that matches none of
				// the three texts gives INTERNAL_ERROR.
				if (string.IsNullOrEmpty(body))
				{
					return SCPResult.INTERNAL_ERROR;
				}
				else if (success)
				{
					return SCPResult.SUCCESS;
				}
				else if (message.Contains("Not logged-in"))
				{
					return SCPResult.SCP_LOGIN_ERROR;
				}
				else if (message.Contains("No such username"))
				{
					return SCPResult.SCP_USER_UNREGISTERED;
				}
				else if (message.Contains("Nothing found"))
				{
					return SCPResult.SUCCESS_NODATA;
				}
				return SCPResult.INTERNAL_ERROR;
			}
		}
	}
	#endregion
}
