/*
 * Declares the imported COM callback interface passed to INativeDevice.SetCallback. It has two
 * members: one delivers a timed NativeMatrix, the other a timed pointer with a length, and both
 * return an HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Constants
{
    [Guid("0579154A-2B53-4994-B0D0-E773148EFF85")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [ComVisible(false)]
    internal interface INativeStatus
    {
        [PreserveSig]
        int SampleCB(double sampleTime, NativeMatrix sample);

        [PreserveSig]
        int BufferCB(double sampleTime, IntPtr data, int length);
    }
}
