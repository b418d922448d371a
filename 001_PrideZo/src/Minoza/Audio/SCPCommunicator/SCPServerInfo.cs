namespace Minoza.Audio.SCPCommunicator
{
	/// <summary>
	/// Where the SCP server is and who logs in to it.
	/// </summary>
	public class SCPServerInfo
	{
		public string Address { get; set; }
		public int Port { get; set; }
		public bool Https { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }

		// Same default as SCPConnectionManager
		public uint MaxConnections { get; set; } = 10;
	}
}
