/*
 * IP settings: DHCP or static, an IPv4 address, a gateway, a prefix length and two DNS servers,
 * packed byte-aligned.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_NETWORK_IPADDRESS
  {
    public oaIPAddressAssignment assignment;
    /// <summary>
    /// SizeConst = 4 inlines exactly four bytes, and each such array must have four elements or
    /// marshalling fails.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] ipAddress;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] defaultGateway;
    /// <summary>
    /// Prefix length in bits, for example 24 for mask 255.255.255.0.
    /// </summary>
    public byte addressPrefixLength;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] dnsServer1;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] dnsServer2;
  }
}
