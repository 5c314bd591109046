/*
 * Nine axes, each owning two adjacent bits for its two directions, so values combine: X1 | Y2 is 1
 * + 8 = 9, and the whole Y pair is 12.
 */
using System;
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    [Flags]
    public enum AxisDirEnum : uint
    {
        None = 0u,
        X1 = 1u,
        X2 = 2u,
        Y1 = 4u,
        Y2 = 8u,
        Z1 = 16u,
        Z2 = 32u,
        A1 = 64u,
        A2 = 128u,
        B1 = 256u,
        B2 = 512u,
        C1 = 1024u,
        C2 = 2048u,
        U1 = 4096u,
        U2 = 8192u,
        V1 = 16384u,
        V2 = 32768u,
        W1 = 65536u,
        W2 = 131072u
    }
}
