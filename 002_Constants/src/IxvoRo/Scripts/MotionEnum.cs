/*
 * Motion flags where Unknown is zero and None is its own bit, so Feed | Traverse is 6.
 */
using System;
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    [Flags]
    public enum MotionEnum : byte
    {
        Unknown = 0,
        None = 1,
        Feed = 2,
        Traverse = 4
    }
}
