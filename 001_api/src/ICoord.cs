/*
 * Declares an IDispatch coordinate used throughout ICNC: nine doubles X, Y, Z, A, B, C, U, V, W
 * tagged with one Units value, plus copy, clone and indexed access, all bound by fixed DispIds.
 */
using System;
using System.Runtime.InteropServices;

namespace IxvoRo.API
{
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5403")]
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICoord
    {
        [DispId(10)]
        UnitsEnum Units { get; set; }

        [DispId(20)]
        double X { get; set; }

        [DispId(30)]
        double Y { get; set; }

        [DispId(40)]
        double Z { get; set; }

        [DispId(50)]
        double A { get; set; }

        [DispId(60)]
        double B { get; set; }

        [DispId(70)]
        double C { get; set; }

        [DispId(80)]
        double U { get; set; }

        [DispId(90)]
        double V { get; set; }

        [DispId(100)]
        double W { get; set; }

        /// <summary>
        /// ToString is redeclared with its own DispId so late-bound clients can call it through
        /// dispatch.
        /// </summary>
        [DispId(110)]
        string ToString();

        [DispId(120)]
        void CopyFrom(ICoord from);

        [DispId(130)]
        ICoord Clone();

        /// <summary>
        /// Get and Set address the axes by int index rather than by name, with adjacent DispIds 140
        /// and 141.
        /// </summary>
        [DispId(140)]
        double Get(int index);

        [DispId(141)]
        void Set(int index, double value);
    }
}
