namespace Constants {
	// Steps per unit of the plane's first, second and third axes (the device packet counts the arc in steps).
	internal sealed partial class ArcMotion {
		public bool RadiusFromEnd;

		private double StepsPerUnit(AxisId xy, AxisId yz, AxisId zx) {
			AxisId axis = plane == GCodeDefinitions.Plane.YZ ? yz : plane == GCodeDefinitions.Plane.ZX ? zx : xy;
			return DefaultUnits.Settings.AxisStepsPerUnit.GetAxis(axis).Value;
		}

		public double FirstScale {
			get { return StepsPerUnit(AxisId.X, AxisId.Y, AxisId.Z); }
		}

		public double SecondScale {
			get { return StepsPerUnit(AxisId.Y, AxisId.Z, AxisId.X); }
		}

		public double ThirdScale {
			get { return StepsPerUnit(AxisId.Z, AxisId.X, AxisId.Y); }
		}
	}
}
