using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Constants {
	// A value in a unit: a length, speed or acceleration (millimetres or inches), an angle, steps per unit or a plain number.
	[DataContract(Namespace = "")]
	internal struct Length {
		[DataMember]
		private double value;

		[DataMember]
		private GCodeDefinitions.Units units;

		public Length(double value, GCodeDefinitions.Units units) {
			this.value = value;
			this.units = units;
		}

		public double Value {
			get { return value; }
		}

		public GCodeDefinitions.Units Units {
			get { return units; }
		}

		public static Length FromUnits(GCodeDefinitions.Units units) {
			return new Length(0.0, units);
		}

		public static Length FromDecimal(decimal value, GCodeDefinitions.Units units) {
			return new Length((double) value, units);
		}

		public decimal ToDecimal(GCodeDefinitions.Units units) {
			return (decimal) ConvertTo(units).value;
		}

		// The settings file holds the number only, so a parsed value has no unit and reads back as any unit.
		public static Length Convert(string text) {
			return new Length(double.Parse(text, CultureInfo.InvariantCulture), GCodeDefinitions.Units.None);
		}

		// Millimetres in one of the unit; 0 for a unit that is no length.
		private static double Scale(GCodeDefinitions.Units units) {
			if (units == GCodeDefinitions.Units.tl) {
				units = DefaultUnits.Settings == null ? GCodeDefinitions.Units.Millimeters : DefaultUnits.Settings.Units;
			}
			switch (units) {
				case GCodeDefinitions.Units.Inches:
					return 25.4;
				case GCodeDefinitions.Units.Millimeters:
				case GCodeDefinitions.Units.mms:
				case GCodeDefinitions.Units.mms2:
					return 1.0;
				default:
					return 0.0;
			}
		}

		// Between two lengths (speeds, accelerations) the value is scaled; to or from any other unit it is kept.
		public Length ConvertTo(GCodeDefinitions.Units target) {
			double from = Scale(units);
			double to = Scale(target);
			return new Length(from == 0.0 || to == 0.0 ? value : value * from / to, target);
		}

		public static explicit operator double(Length length) {
			return length.value;
		}

		public static Length Add(Length a, Length b) {
			return new Length(a.value + b.ConvertTo(a.units).value, a.units);
		}

		public static Length Subtract(Length a, Length b) {
			return new Length(a.value - b.ConvertTo(a.units).value, a.units);
		}

		public static Length Multiply(double factor, Length a) {
			return new Length(factor * a.value, a.units);
		}

		public static Length Divide(Length a, double divisor) {
			return new Length(a.value / divisor, a.units);
		}

		public static Length Round(Length a, int digits) {
			return new Length(Math.Round(a.value, digits), a.units);
		}

		public static Length Negate(Length a) {
			return new Length(-a.value, a.units);
		}
	}
}
