using System;
using System.Globalization;

namespace Constants {
	// A position on the nine axes X Y Z A B C U V W (U V W are D E U in AXIS and AxisId), in one unit. A, B and C are angles: unit conversion leaves them as they are.
	internal sealed class MachinePosition {
		private const string AxisLetters = "XYZABCUVW";

		private readonly double[] axes = new double[9];

		private GCodeDefinitions.Units units;

		// context: the caller's language index; a position does not depend on it.
		public MachinePosition(double x, double y, double z, double a, double b, double c, double u, double v, double w, GCodeDefinitions.Units units, int context = 0) {
			axes[0] = x;
			axes[1] = y;
			axes[2] = z;
			axes[3] = a;
			axes[4] = b;
			axes[5] = c;
			axes[6] = u;
			axes[7] = v;
			axes[8] = w;
			this.units = units;
		}

		public MachinePosition(GCodeDefinitions.Units units) {
			this.units = units;
		}

		public MachinePosition(Vector3 xyz, Vector3 abc, Vector3 uvw, GCodeDefinitions.Units units)
			: this(xyz.GetX(units), xyz.GetY(units), xyz.GetZ(units), abc.GetX(abc.Units), abc.GetY(abc.Units), abc.GetZ(abc.Units),
			       uvw.GetX(units), uvw.GetY(units), uvw.GetZ(units), units) {
		}

		public static MachinePosition Zero {
			get { return new MachinePosition(GCodeDefinitions.Units.Millimeters); }
		}

		public GCodeDefinitions.Units Units {
			get { return units; }
		}

		public double X => axes[0];
		public double Y => axes[1];
		public double Z => axes[2];
		public double A => axes[3];
		public double B => axes[4];
		public double C => axes[5];
		public double U => axes[6];
		public double V => axes[7];
		public double W => axes[8];

		private double Get(int axis, GCodeDefinitions.Units target) {
			if (axis >= 3 && axis <= 5) {
				return axes[axis];
			}
			return new Length(axes[axis], units).ConvertTo(target).Value;
		}

		public double GetX(GCodeDefinitions.Units target) => Get(0, target);
		public double GetY(GCodeDefinitions.Units target) => Get(1, target);
		public double GetZ(GCodeDefinitions.Units target) => Get(2, target);
		public double GetA(GCodeDefinitions.Units target) => Get(3, target);
		public double GetB(GCodeDefinitions.Units target) => Get(4, target);
		public double GetC(GCodeDefinitions.Units target) => Get(5, target);
		public double GetU(GCodeDefinitions.Units target) => Get(6, target);
		public double GetV(GCodeDefinitions.Units target) => Get(7, target);
		public double GetW(GCodeDefinitions.Units target) => Get(8, target);

		public Length GetAxis(AxisId axis) {
			return new Length(axes[(int) axis], axis >= AxisId.A && axis <= AxisId.C ? GCodeDefinitions.Units.deg : units);
		}

		public MachinePosition ConvertTo(GCodeDefinitions.Units target) {
			MachinePosition result = new MachinePosition(target);
			for (int i = 0; i < 9; i++) {
				result.axes[i] = Get(i, target);
			}
			return result;
		}

		// The smallest axis value that is not zero; 0 if all are zero.
		public double MinSet() {
			double min = 0.0;
			foreach (double value in axes) {
				if (value != 0.0 && (min == 0.0 || value < min)) {
					min = value;
				}
			}
			return min;
		}

		public double MaxSet() {
			double max = 0.0;
			foreach (double value in axes) {
				if (value != 0.0 && (max == 0.0 || value > max)) {
					max = value;
				}
			}
			return max;
		}

		public void Add(Vector3 offset) {
			axes[0] += offset.GetX(units);
			axes[1] += offset.GetY(units);
			axes[2] += offset.GetZ(units);
		}

		public override string ToString() {
			string text = "";
			for (int i = 0; i < 9; i++) {
				text += (i == 0 ? "" : " ") + AxisLetters[i] + axes[i].ToString(CultureInfo.InvariantCulture);
			}
			return text;
		}

		public static MachinePosition From(MachinePosition position, int context) {
			return position.ConvertTo(position.units);
		}

		private static MachinePosition Combine(MachinePosition a, MachinePosition b, Func<double, double, double> f) {
			MachinePosition result = new MachinePosition(a.units);
			for (int i = 0; i < 9; i++) {
				result.axes[i] = f(a.axes[i], b.Get(i, a.units));
			}
			return result;
		}

		public static MachinePosition Add(MachinePosition a, MachinePosition b) {
			return Combine(a, b, (x, y) => x + y);
		}

		public static MachinePosition Subtract(MachinePosition a, MachinePosition b) {
			return Combine(a, b, (x, y) => x - y);
		}

		public static MachinePosition Divide(MachinePosition a, double divisor) {
			return Combine(a, a, (x, y) => x / divisor);
		}

		// Axis by axis the smaller value, where zero means no value.
		public static MachinePosition MinObeyZero(MachinePosition a, MachinePosition b) {
			return Combine(a, b, (x, y) => x == 0.0 ? y : y == 0.0 ? x : Math.Min(x, y));
		}

		public static string GetAxisName(AxisId axis) {
			return axis.ToString();
		}
	}
}
