using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace PrideZo
{
    /// <summary>
    /// The Guid is what matches this to the native type. Member order fixes the vtable slots, so
    /// members must not be reordered.
    /// </summary>
    [Guid("D3EB6C25-2469-413A-BF4A-B94E7B8391C1")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOADeviceManager
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        OADevice GetVirtualDeviceByImportSettings([In][MarshalAs(UnmanagedType.BStr)] string bstrImportSettingsFileName);
    }

    [Guid("7ADC5F31-8AC6-415E-8F0C-4D62C6DAA608")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOADvrDevice
    {
        /// <summary>
        /// Follows the COM QueryInterface pattern. A non-zero ppObject is a raw reference the
        /// caller must release.
        /// </summary>
        void QueryDvrFunctionInterface([In] ref Guid riid, out IntPtr ppObject);
    }

    /// <summary>
    /// The base of IOADvrCapabilities2; none of its members is called here.
    /// </summary>
    [Guid("0B8E4C7A-3F21-4D6B-8E5A-7C9D1F2A4B60")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOADvrCapabilities
    {
    }

    /// <summary>
    /// The base interface's members occupy the earlier vtable slots, and these two follow them.
    /// </summary>
    [Guid("13FAF8BA-D30A-4EC9-A36F-70B8A8998C7A")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOADvrCapabilities2 : IOADvrCapabilities
    {
        [DispId(1610678293)]
        oaEncryptionLevels Advanced_Security_FolderEncryption_Supported
        {
            get;
        }

        [DispId(1610678295)]
        ushort Advanced_AuthorList_MaxCount
        {
            get;
        }
    }

    [Guid("81E1E1E3-CA98-4069-BA9E-A439D4C96148")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOADevice
    {
        [DispId(1610678274)]
        string DeviceName
        {
            // The native BSTR is marshaled into a managed string on each read.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678278)]
        oaDeviceType DeviceType
        {
            get;
        }
    }

    /// <summary>
    /// The device coclass's interface, as the device manager hands it out: an IOADevice.
    /// </summary>
    [Guid("81E1E1E3-CA98-4069-BA9E-A439D4C96148")]
    [ComImport]
    public interface OADevice : IOADevice
    {
    }
}
