using System;
using System.Runtime.InteropServices;

namespace Constants
{
    // DirectShow's AM_MEDIA_TYPE, as INativeDevice (ISampleGrabber) marshals it.
    [StructLayout(LayoutKind.Sequential)]
    internal sealed class NativeConfig
    {
        public Guid MajorType;
        public Guid SubType;
        [MarshalAs(UnmanagedType.Bool)]
        public bool FixedSizeSamples;
        [MarshalAs(UnmanagedType.Bool)]
        public bool TemporalCompression;
        public int SampleSize;
        public Guid FormatType;
        public IntPtr Unknown;
        public int FormatSize;
        public IntPtr Format;
    }
}
