/*
 * Describes one option item: a BSTR label and default value, a 16-bit input field, an
 * initial-value kind, and byte start and end positions.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_DVROPTIONITEM
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string label;
    public short itemInput;
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string defaultValue;
    public oaOptionItemInitialValue initailValue;
    public byte startPos;
    public byte endPos;
  }
}
