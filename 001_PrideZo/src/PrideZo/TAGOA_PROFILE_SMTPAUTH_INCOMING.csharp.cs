/*
 * Incoming-server details for SMTP authentication: server name, 16-bit port and security type as
 * in OA_PROFILE_SERVER_INFORMATION, then user name and password, with all strings as BSTRs.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_PROFILE_SMTPAUTH_INCOMING
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string serverName;
    public ushort port;
    public oaProfileSecurityType securityType;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string userName;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string password;
  }
}
