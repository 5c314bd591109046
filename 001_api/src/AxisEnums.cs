/*
 * Two COM-visible flag enums name machine axes: AxisEnum gives each of nine axes its own bit so
 * sets combine with bitwise OR, and AxisDirEnum gives each axis two bits, suffixed 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace IxvoRo.API
{
    // Define a COM-visible enum
    [ComVisible(true), Flags()]
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5413")]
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

        // Combinaions
        XZ = X + Z,
        /// <summary>
        /// Adding distinct single bits equals OR, so XYZ is 1 + 2 + 4 = 7.
        /// </summary>
        XYZ = X + Y + Z,
        ABC = A + B + C,
        UVW = U + V + W,
        /// <summary>
        /// All is 7 + 56 + 448 = 511, the low nine bits set.
        /// </summary>
        All = XYZ + ABC + UVW
    }

    [ComVisible(true), Flags()]
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5412")]
    public enum AxisDirEnum : uint
    {
        None = 0,
        X1 = 1 << 0,
        X2 = 1 << 1,
        Y1 = 1 << 2,
        Y2 = 1 << 3,
        Z1 = 1 << 4,
        Z2 = 1 << 5,
        A1 = 1 << 6,
        A2 = 1 << 7,
        B1 = 1 << 8,
        B2 = 1 << 9,
        C1 = 1 << 10,
        C2 = 1 << 11,
        U1 = 1 << 12,
        U2 = 1 << 13,
        V1 = 1 << 14,
        V2 = 1 << 15,
        W1 = 1 << 16,
        W2 = 1 << 17,
    }
}
