/*
 * Declares a COM interface for exporting settings to separate files under an output path and for
 * setting one lock over all settings.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideZo
{
  /// <summary>
  /// COM binds to the native object through this GUID, so it must stay unchanged.
  /// </summary>
  [ComImport(), Guid("94C2932A-AE7A-4A67-981E-E32F110769EC")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IOAManufacturerDvrSettings
  {
    /// <param name="outputPath">[in,MarshalAs(UnmanagedType.BStr)] string</param>
    /// <returns>void</returns>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExportSeparatedFiles([In, MarshalAs(UnmanagedType.BStr)] string outputPath);
    /// <param name="value">oaLock</param>
    /// <returns>property value oaLock</returns>
    [DispId(1610678274)]
    oaLock Advanced_AllSettings_Lock
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
  }
}
