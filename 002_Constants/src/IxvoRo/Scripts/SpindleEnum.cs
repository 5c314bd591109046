/*
 * Spindle state in one byte: zero is Unknown, then Stopped, CW and CCW as one to three.
 */
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    public enum SpindleEnum : byte
    {
        Unknown,
        Stopped,
        CW,
        CCW
    }
}
