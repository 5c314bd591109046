/*
 * Working planes in one byte, with None as zero, XY as one and WU as six.
 */
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    public enum PlaneEnum : byte
    {
        None,
        XY,
        YZ,
        ZX,
        UV,
        VW,
        WU
    }
}
