/*
 * Single-bit axis flags plus named unions: XZ is 1 + 4 = 5, ABC is 8 + 16 + 32 = 56, and All sets
 * all nine bits as 511.
 */
using System;
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    [Flags]
    public enum AxisEnum : ushort
    {
        None = 0,
        X = 1,
        Y = 2,
        Z = 4,
        A = 8,
        B = 16,
        C = 32,
        U = 64,
        V = 128,
        W = 256,
        XZ = 5,
        XYZ = 7,
        ABC = 56,
        UVW = 448,
        All = 511
    }
}
