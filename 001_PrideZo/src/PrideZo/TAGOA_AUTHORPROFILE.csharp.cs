/*
 * An author ID marshalled as a BSTR plus a one-byte priority level, packed with no padding.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_AUTHORPROFILE
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string id;
    public byte priorityLevel;
  }
}
