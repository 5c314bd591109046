using System.Runtime.InteropServices;

namespace Constants
{
    // DirectShow's IMediaSample; the camera window reads frames through INativeStatus.BufferCB instead.
    [Guid("56A8689A-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    internal interface NativeMatrix
    {
    }
}
