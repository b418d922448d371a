/*
 * A CA certificate's name and file name, both marshalled as BSTRs. OA_NETWORK_SECURITY_ENTERPRISE
 * embeds it by value.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_NETWORK_CA_CERTIFICATE
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string certificateName;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string certificateFileName;
  }
}
