/*
 * A server name as a BSTR, a 16-bit port and a profile security type, packed without padding.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_PROFILE_SERVER_INFORMATION
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string serverName;
    public ushort port;
    public oaProfileSecurityType securityType;
  }
}
