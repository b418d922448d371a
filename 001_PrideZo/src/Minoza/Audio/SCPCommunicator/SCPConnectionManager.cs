using System;
using System.Net;
using System.Reflection;
using System.Collections.Generic;
using System.Web;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Minoza.Audio.SCPCommunicator
{
	/// <summary>
	/// Process-wide pool of SCPConnections, limited by MaxConnections. Every field is read and
	/// changed only under syncObj.
	/// </summary>
	internal class SCPConnectionManager
	{
		// Singleton Instance
		private static SCPConnectionManager instance = new SCPConnectionManager();

		// Instance accessor
		internal static SCPConnectionManager Instance()
		{
			return instance;
		}

		// SCP server information
		private SCPServerInfo serverInfo = new SCPServerInfo();

		// Sync object for thread safe
		private object syncObj = new object();

		// Idle connections
		private Queue<SCPConnection> idleConnection = new Queue<SCPConnection>();

		// Connection which is connecting SCP
		private IDictionary<uint, SCPConnection> workingConnection = new Dictionary<uint, SCPConnection>();

		// Flag whether initialized or not
		private bool isInitialized = false;

		// Number of connections associated to this server information
		private uint numOfConnections;

		// Connection Index
		private uint connectionIndex;


		#region "Constructor"

		private SCPConnectionManager()
		{
			// Default Max Connections
			MaxConnections = 10;
			// This replaces the process-wide certificate callback for every HttpWebRequest in the
			// process. It accepts a server certificate only when there are no policy errors.
			ServicePointManager.ServerCertificateValidationCallback = delegate(System.Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
				{
					return sslPolicyErrors == SslPolicyErrors.None;
				};
		}

		#endregion


		#region "Internal method"

		/// <summary>
		/// Lowering the limit first drops idle connections. Any surplus still remaining is flagged
		/// on busy connections, which are discarded when returned. Zero is rejected.
		/// </summary>
		internal SCPResult SetMaxConnection(uint newMaxConnections)
		{
			// Parameter check
			if (newMaxConnections == 0)
			{
				return SCPResult.INTERNAL_ERROR;
			}

			lock (syncObj)
			{
				// If the new 'MaxConnections' is smaller than the current, drop the connections
				if (numOfConnections > newMaxConnections)
				{
					uint num = numOfConnections - newMaxConnections;

					// Discard the connections in idle queue
					while (idleConnection.Count > 0 && num > 0)
					{
						idleConnection.Dequeue();
						num--;
						numOfConnections--;
					}

					// Set 'discardAfterUse' on the connections which are in connecting
					if (num > 0)
					{
						foreach (SCPConnection conn in workingConnection.Values)
						{
							// A connection flagged before is already out of numOfConnections
							if (conn.discardAfterUse)
							{
								continue;
							}
							conn.discardAfterUse = true;
							// A flagged working connection leaves numOfConnections here, as a
							// dropped idle one does; ReturnConnection then only drops it.
							numOfConnections--;
							num -= 1;
							if (num == 0)
							{
								break;
							}
						}
					}
				}

				Log.Info(MethodBase.GetCurrentMethod(), "MaxConnections is changed. ({0}=>{1})", MaxConnections, newMaxConnections);
				MaxConnections = newMaxConnections;
			}
			return SCPResult.SUCCESS;
		}

		/// <summary>
		/// Set SCP server information and 'maxConnections' specified
		/// </summary>
		internal SCPResult Initialize(SCPServerInfo serverInfo)
		{
			lock (syncObj)
			{
				// Already initialized?
				if (isInitialized)
				{
					return SCPResult.INTERNAL_ERROR;
				}

				// Clear all objects
				numOfConnections = 0;

				// Try login to SCP server
				SCPConnection con = new SCPConnection(serverInfo, ++connectionIndex);
				// The login runs while holding syncObj, so other pool calls wait for the network
				// round trip.
				SCPResult result = con.InternalLogin();
				if (SCPErrorCheck.SUCCEEDED(result))
				{
					// Successfully connected to SCP server

					// Remember server infomation
					this.serverInfo = serverInfo;

					// Set maximum connections
					this.MaxConnections = serverInfo.MaxConnections;

					// Save the connection as idle queue
					idleConnection.Enqueue(con);
					numOfConnections++;
					isInitialized = true;
					Log.Info(MethodBase.GetCurrentMethod(), "Success to connect to SCP");
				}
				else
				{
					// Failed connection
					con = null;
					Log.Error(MethodBase.GetCurrentMethod(), "Fail to connect to SCP");
				}

				// Save the result
				return result;
			}
		}

		/// <summary>
		/// terminate connection
		/// </summary>
		internal SCPResult Terminate()
		{
			SCPResult result = SCPResult.SUCCESS;
			lock (syncObj)
			{
				// Already terminated?
				if (!isInitialized)
				{
					return SCPResult.INTERNAL_ERROR;
				}

				// Clear idle port list
				idleConnection.Clear();

				// Set discardAfterUse flag on the connection which is now connecting
				foreach (SCPConnection conn in workingConnection.Values)
				{
					conn.discardAfterUse = true;
				}

				// SCP server information initialize
				serverInfo = new SCPServerInfo();

				// set initial parameters
				numOfConnections = 0;
				isInitialized = false;
				Log.Info(MethodBase.GetCurrentMethod(), "Close SCP connection");

			}
			return result;
		}

		internal uint MaxConnections { get; set; }

		/// <summary>
		/// Reuses an idle connection first and creates a new one only while under MaxConnections.
		/// Otherwise it returns SCP_CONNECTION_BUSY with a null connection.
		/// </summary>
		internal SCPResult GetConnection(out SCPConnection connection)
		{
			SCPResult result = SCPResult.INTERNAL_ERROR;
			lock (syncObj)
			{
				// In idle connection queue?
				if (idleConnection.Count > 0)
				{
					connection = idleConnection.Dequeue();
					workingConnection.Add(connection.ID, connection);
					result = SCPResult.SUCCESS;
				}
				// Un-der max connections?
				else if (MaxConnections > numOfConnections)
				{
					// Create new port
					connection = new SCPConnection(serverInfo, ++connectionIndex);
					workingConnection.Add(connection.ID, connection);
					numOfConnections += 1;
					result = SCPResult.SUCCESS;
				}
				else
				{
					// No more connection remained
					connection = null;
					result = SCPResult.SCP_CONNECTION_BUSY;
					Log.Error(MethodBase.GetCurrentMethod(), "Too many connections (MaxConnections:{0})", MaxConnections);
				}
			}
			return result;
		}

		internal SCPResult ReturnConnection(SCPConnection connection)
		{
			if (connection == null)
			{
				return SCPResult.INTERNAL_ERROR;
			}

			lock (syncObj)
			{
				// Only connections handed out by GetConnection are accepted. A second return of
				// the same connection fails with INTERNAL_ERROR.
				if (workingConnection.Remove(connection.ID))
				{
					// After Terminate, or when flagged, the connection is dropped instead of
					// re-queued.
					if (connection.discardAfterUse || !isInitialized)
					{
						// discard because count of connections > max connections specified
						connection = null;
					}
					else
					{
						// Return to idle port queue
						idleConnection.Enqueue(connection);
					}
					return SCPResult.SUCCESS;
				}
				else
				{
					// Unknown connection ID
					return SCPResult.INTERNAL_ERROR;
				}
			}
		}

		#endregion
	}
}
