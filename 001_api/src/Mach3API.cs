using System;
using System.Runtime.InteropServices;

namespace IxvoRo.API
{
    internal sealed class Mach3API
    {
        //Mach3's notify codes, in Mach3's order
        public enum NotificationEnum
        {
            EX_DDA,
            EX_VMS,
            EX_COMMAND,
            EX_SPINON,
            EX_SPINOFF,
            EX_SPINSPEED,
            EX_MOTORTUNED,
            EX_SETUP,
            EX_FEEDHOLD,
            EX_RUN,
            EX_ESTOP,
            EX_CONFIG,
            EX_SETINDEX,
            EX_STOP,
            EX_RESET,
            EX_REWIND,
            EX_CLOSE,
            EX_SYNC,
            EX_SWAPAXIS,
            EX_RESETAXIS
        }

        //One slice of Mach3's trajectory ring: step increments of X..C
        [StructLayout(LayoutKind.Sequential)]
        public struct TrajPoint
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Int32[] Points;
            public Int32 ID;
        }

        //Mach3's records behind the Get/Set...Info callbacks; the plug-in reads none of their fields
        public struct AxisInfo
        {
        }

        public struct InputInfo
        {
        }

        public struct OutputInfo
        {
        }

        public struct GMoves
        {
        }

        public struct GMoves1
        {
        }
    }
}
