namespace Constants {
	// x, y, z in one unit.
	internal struct Vector3 {
		private double x;

		private double y;

		private double z;

		private GCodeDefinitions.Units units;

		public Vector3(double x, double y, double z, GCodeDefinitions.Units units) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.units = units;
		}

		public static Vector3 Origin {
			get { return new Vector3(0.0, 0.0, 0.0, GCodeDefinitions.Units.Millimeters); }
		}

		public GCodeDefinitions.Units Units {
			get { return units; }
		}

		public Length X {
			get { return new Length(x, units); }
		}

		public double GetX(GCodeDefinitions.Units target) {
			return new Length(x, units).ConvertTo(target).Value;
		}

		public double GetY(GCodeDefinitions.Units target) {
			return new Length(y, units).ConvertTo(target).Value;
		}

		public double GetZ(GCodeDefinitions.Units target) {
			return new Length(z, units).ConvertTo(target).Value;
		}

		public static Vector3 Compose(Length x, Length y, Length z) {
			return new Vector3(x.Value, y.ConvertTo(x.Units).Value, z.ConvertTo(x.Units).Value, x.Units);
		}
	}
}
