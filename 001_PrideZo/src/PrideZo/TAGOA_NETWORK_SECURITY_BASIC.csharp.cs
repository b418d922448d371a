/*
 * A network security type paired with its key as a BSTR, packed without padding.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_NETWORK_SECURITY_BASIC
  {
    public oaNetworkSecurityType securityType;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string securityKey;
  }
}
