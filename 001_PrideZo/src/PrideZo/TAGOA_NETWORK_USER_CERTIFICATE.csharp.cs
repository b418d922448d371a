/*
 * A user certificate's name, file name and password, all BSTRs. OA_NETWORK_SECURITY_ENTERPRISE
 * embeds it by value, so its layout is part of that struct's.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_NETWORK_USER_CERTIFICATE
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string certificateName;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string certificateFileName;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string certificatePassword;
  }
}
