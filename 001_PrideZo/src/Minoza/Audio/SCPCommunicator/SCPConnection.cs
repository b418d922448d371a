/*
 * Sends one request to the server and fills its response object, logging in on demand and keeping
 * the session cookie and token across calls on the same connection. Communicate builds the URL
 * from the server info and the request's endpoint, adds the token to bodies that need one,
 * form-encodes the body, posts it and hands the reply text to the response's Body. If the reply
 * says the session is not logged in, the token is dropped and the request is sent again, which
 * logs in first.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Text;

namespace Minoza.Audio.SCPCommunicator
{
	internal class SCPConnection
	{
		// Connection index
		internal uint ID { get; private set; }

		// Flag whether to discard after use
		internal bool discardAfterUse { get; set; }

		// SCP server information
		private SCPServerInfo serverInfo;

		// Token
		private string token = "";

		// Cookie
		private CookieContainer cookie = new CookieContainer();

		internal SCPConnection(SCPServerInfo serverInfo, uint id)
		{
			this.serverInfo = serverInfo;
			this.ID = id;
		}

		internal SCPResult Communicate(ISCPRequest scpRequest, ISCPResponse scpResponse)
		{
			// SCP sending request
			// -- make HTTPS connection
			string uriString = string.Format("{0}://{1}:{2}{3}",
				serverInfo.Https ? "https" : "http",
				serverInfo.Address,
				serverInfo.Port,
				scpRequest.EndPoint);
			// The endpoints given by the request types start with "/", so the path follows the
			// port directly.
			HttpWebRequest webReq = (HttpWebRequest)HttpWebRequest.Create(uriString);
			webReq.Method = scpRequest.Method;
			webReq.ContentType = scpRequest.ContentType;
			webReq.KeepAlive = scpRequest.KeepAlive;
			webReq.CookieContainer = cookie;

			IDictionary<string, string> bodyContents = scpRequest.BodyContents;

			// -- parse body parameter to byte array
			byte[] bytes;
			if (scpRequest.IsNeededToken())
			{
				if (string.IsNullOrEmpty(token))
				{
					// -- Try login with current serverInfo
					SCPResult result = InternalLogin();
					if (result != SCPResult.SUCCESS)
					{
						return result;
					}
				}
				// Each request type's BodyContents builds a new dictionary on every read, so the
				// token is added only to this call's copy.
				bodyContents["_token"] = token;
			}
			bytes = BuildBody(bodyContents);

			// -- write body contents
			try
			{
				using (Stream stream = webReq.GetRequestStream()) {
					stream.Write (bytes, 0, bytes.Length);
				}

				// SCP receiving responce
				// -- wait http response
				StreamReader httpResponse;

				using (httpResponse = new StreamReader(webReq.GetResponse().GetResponseStream()))
				{
                    string tmpbody = httpResponse.ReadToEnd();
                    try
                    {
                        // Every reply is first read as a login reply, only to spot an expired
                        // session. A parse error is logged, and the text still goes on to the
                        // response.
                        SCPResponseBaseJson loginsession = JsonUtil.DeserializeJson<LoginResponseJson>(tmpbody);
                        if (loginsession != null && !loginsession.Success && loginsession.Message.Contains("Not logged-in"))
                        {
                            // try login with current serverInfo
                            if (scpRequest.IsNeededToken())
                            {
                                Log.Info(MethodBase.GetCurrentMethod(), "Session timeout...");
                                token = ""; // clear
                                // The repeated call sees an empty token and logs in before
                                // resending. For the login request itself, the same answer ends as
                                // SCP_LOGIN_ERROR instead.
                                return Communicate(scpRequest, scpResponse); // retry
                            }
                            else
                            {
                                // fail
                                Log.Error(MethodBase.GetCurrentMethod(), "Fail to login");
                                return SCPResult.SCP_LOGIN_ERROR;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod(), ex);
                    }
                    scpResponse.Body = tmpbody;
					return SCPResult.SUCCESS;
				}
			}
			catch (System.Net.WebException webEx)
			{
				Log.Error(MethodBase.GetCurrentMethod(), webEx);
				// Connection failures and HTTP error statuses both raise WebException and come
				// back as SCP_CONNECTION_ERROR.
				return SCPResult.SCP_CONNECTION_ERROR;
			}
		}

		internal SCPResult InternalLogin()
		{
			SCPRequestLogin req = new SCPRequestLogin(serverInfo.UserName, serverInfo.Password);
			SCPResponseLogin res = new SCPResponseLogin();
			SCPResult result = this.Communicate(req, res);
			// The token is stored only on success. A reply that arrived but refused the login
			// becomes SCP_LOGIN_ERROR, and a transport failure keeps its own code.
			if (SCPErrorCheck.SUCCEEDED(result) && res.IsSucceeded())
			{
				token = res.Token;
			}
			else if (SCPErrorCheck.SUCCEEDED(result))
			{
				// The server answered, but refused the login
				result = SCPResult.SCP_LOGIN_ERROR;
			}
			return result;
		}

		private byte[] BuildBody(IDictionary<string, string> bodyContents)
		{
			if (bodyContents == null || bodyContents.Count == 0)
			{
				return Enumerable.Empty<byte>().ToArray();
			}

			// query=param&...
			StringBuilder str = new StringBuilder();

			foreach (KeyValuePair<string, string> kv in bodyContents)
			{
				if (str.Length > 0)
				{
					str.Append("&");
				}
				// Keys go in unencoded and values URL-encoded, so ASCII covers the encoded text.
				// For example, username "a b" and udid "x" give "username=a+b&udid=x".
				str.AppendFormat("{0}={1}", kv.Key, HttpUtility.UrlEncode(kv.Value));
			}
			return Encoding.ASCII.GetBytes(str.ToString());
		}
	}
}
