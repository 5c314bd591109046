using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace IxvoRo.API
{
    [ComVisible(true)]
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5402")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Coord : ICoord
    {
        internal double[] _CoordArr = new double[9];
        internal UnitsEnum _Units;

        public static Coord Create()
        {
            return new Coord();
        }

        public static void Copy(Coord dst, ICoord src)
        {
            dst._Units = src.Units;
            for (int i = 0; i < dst._CoordArr.Length; i++)
            {
                dst._CoordArr[i] = src.Get(i);
            }
        }

        public UnitsEnum Units { get { return _Units; } set { _Units = value; } }
        public double X { get { return _CoordArr[0]; } set { _CoordArr[0] = value; } }
        public double Y { get { return _CoordArr[1]; } set { _CoordArr[1] = value; } }
        public double Z { get { return _CoordArr[2]; } set { _CoordArr[2] = value; } }
        public double A { get { return _CoordArr[3]; } set { _CoordArr[3] = value; } }
        public double B { get { return _CoordArr[4]; } set { _CoordArr[4] = value; } }
        public double C { get { return _CoordArr[5]; } set { _CoordArr[5] = value; } }
        public double U { get { return _CoordArr[6]; } set { _CoordArr[6] = value; } }
        public double V { get { return _CoordArr[7]; } set { _CoordArr[7] = value; } }
        public double W { get { return _CoordArr[8]; } set { _CoordArr[8] = value; } }

        public double Get(int index)
        {
            return _CoordArr[index];
        }

        public void Set(int index, double value)
        {
            _CoordArr[index] = value;
        }

        public void CopyFrom(ICoord from)
        {
            Copy(this, from);
        }

        public ICoord Clone()
        {
            Coord c = new Coord();
            Copy(c, this);
            return c;
        }

        public override string ToString()
        {
            return string.Join(" ", "XYZABCUVW".Select((name, i) => name + "=" + _CoordArr[i].ToString("0.###", CultureInfo.InvariantCulture))) + " " + _Units;
        }

        public static bool operator ==(Coord a, Coord b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return ReferenceEquals(a, b);
            }
            return a._Units == b._Units && a._CoordArr.SequenceEqual(b._CoordArr);
        }

        public static bool operator !=(Coord a, Coord b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj as Coord;
        }

        public override int GetHashCode()
        {
            return _CoordArr.Aggregate(_Units.GetHashCode(), (h, v) => h * 31 + v.GetHashCode());
        }
    }
}
