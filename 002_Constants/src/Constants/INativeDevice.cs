/*
 * Declares a COM interface imported by its IID. Calls go through the native vtable, so the member
 * order must match the native declaration and must not change. With PreserveSig, each method
 * returns its raw HRESULT as an int instead of throwing, so callers must check the result
 * themselves.
 */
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
        int SetOneShot([MarshalAs(UnmanagedType.Bool), In] bool oneShot);

        [PreserveSig]
        int SetMediaType([MarshalAs(UnmanagedType.LPStruct), In] NativeConfig mediaType);

        [PreserveSig]
        int GetConnectedMediaType([MarshalAs(UnmanagedType.LPStruct), Out] NativeConfig mediaType);

        [PreserveSig]
        int SetBufferSamples([MarshalAs(UnmanagedType.Bool), In] bool bufferSamples);

        [PreserveSig]
        int GetCurrentBuffer(ref int bufferSize, IntPtr buffer);

        [PreserveSig]
        int GetCurrentSample(IntPtr sample);

        [PreserveSig]
        int SetCallback(INativeStatus callback, int callbackMethod);
    }
}
