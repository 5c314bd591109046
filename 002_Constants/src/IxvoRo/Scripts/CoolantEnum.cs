/*
 * Coolant state in one byte; Unknown is zero, so an unset value reads as Unknown, not Off.
 */
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    public enum CoolantEnum : byte
    {
        Unknown,
        Off,
        On
    }
}
