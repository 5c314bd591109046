using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Constants
{
    [Guid("6B652FFF-11FE-4fce-92AD-0266B5D7C78F")]
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface INativeDevice
    {
        [PreserveSig]
        int SetAllowed([MarshalAs(UnmanagedType.Bool), In] bool allowed);

        [PreserveSig]
        int SetConfig([MarshalAs(UnmanagedType.LPStruct), In] NativeConfig config);

        [PreserveSig]
        int GetConfig([MarshalAs(UnmanagedType.LPStruct), Out] NativeConfig config);

        [PreserveSig]
        int SetEnabled([MarshalAs(UnmanagedType.Bool), In] bool enabled);

        [PreserveSig]
        int ReadBlock(ref int count, IntPtr buffer);

        [PreserveSig]
        int Seek(IntPtr position);

        [PreserveSig]
        int Attach(INativeStatus status, int flags);
    }
}
