/*
 * A host name as a BSTR and a 16-bit port, packed without padding.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_DOWNLOAD_WIRELESS_COMMUNICATION_SERVICE
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string hostName;
    public ushort port;
  }
}
