/*
 * Window state flags: None is zero and Active is the single bit.
 */
using System;

namespace Constants
{
    [Flags]
    internal enum WindowFlags
    {
        None = 0,
        Active = 1
    }
}
