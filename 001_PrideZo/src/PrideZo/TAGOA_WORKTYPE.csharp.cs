/*
 * A work type: a BSTR ID, a barcode option and ten option items.
 */
using System.Runtime.InteropServices;

namespace PrideZo
{
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct OA_WORKTYPE
  {
    /// <code>[MarshalAs(UnmanagedType.BStr)]</code>
    [MarshalAs(UnmanagedType.BStr)]
    public string id;
    public oaBarcodeOption barcodeOption;
    /// <summary>
    /// Exactly ten items are embedded inline; a different array length fails marshalling.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public OA_DVROPTIONITEM[] optionItem;
  }
}
