/*
 * Script command kinds, numbered implicitly from Unknown as zero through ToolChange as eight.
 */
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    public enum CmdTypeEnum
    {
        Unknown,
        Mist,
        Flood,
        Spindle,
        MoveFeed,
        MoveTraverse,
        MoveArc,
        Dwell,
        ToolChange
    }
}
