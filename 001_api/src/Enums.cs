/*
 * Byte-backed enums for units, motion, planes, motor functions, spindle state and outputs. Each
 * has a fixed Guid and is visible to COM, so late-bound clients see the same numeric values as
 * .NET code.
 */
using System;
using System.Runtime.InteropServices;

namespace IxvoRo.API
{
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5411")]
    [ComVisible(true)]
    public enum UnitsEnum : byte
    {
        /// <summary>
        /// Unknown is 0, so a default-initialised UnitsEnum reads as Unknown rather than as a real
        /// unit.
        /// </summary>
        Unknown,
        Inches,
        Millimeters
    }

    [Flags]
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5416")]
    [ComVisible(true)]
    public enum MotionEnum : byte
    {
        /// <summary>
        /// Unknown is 0 and None, Feed and Traverse are separate bits, so combinations such as Feed
        /// | Traverse (0x06) can be represented.
        /// </summary>
        Unknown = 0x00,
        None = 0x01,
        Feed = 0x02,
        Traverse = 0x04
    }

    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5415")]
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
    
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5414")]
    [Flags]
    [ComVisible(true)]
    public enum MotorFuncEnum : byte
    {
        None = 0x00,
        /// <summary>
        /// Each Slave_n equals 0x10 plus n; for example, Slave_3 is 0x13.
        /// </summary>
        Slave_1 = 0x11,
        Slave_2 = 0x12,
        Slave_3 = 0x13,
        Slave_4 = 0x14,
        Slave_5 = 0x15,
        Slave_6 = 0x16,
        Slave_7 = 0x17,
        Slave_8 = 0x18,
        Slave_9 = 0x19
    }

    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5417")]
    [ComVisible(true)]
    public enum SpindleEnum : byte
    {
        Unknown = 0x00,
        Stopped = 0x01,
        CW = 0x02,
        CCW = 0x03
    }

    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5418")]
    [ComVisible(true)]
    public enum OutputEnum : byte
    {
        Unknown = 0x00,
        Off = 0x01,
        On = 0x02
    }
}
