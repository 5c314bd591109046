namespace Constants {
	// A straight move from startPosition to endPosition; ArcMotion is a Move too.
	internal class Move : EditOperation {
		protected MachinePosition startPosition;

		protected MachinePosition endPosition;

		public MachinePosition StartPosition {
			get { return startPosition; }
		}

		public MachinePosition EndPosition {
			get { return endPosition; }
		}

		// The first, second and third coordinates of a plane as X, Y, Z.
		public static Vector3 ToPlaneVector(GCodeDefinitions.Plane plane, Length first, Length second, Length third) {
			switch (plane) {
				case GCodeDefinitions.Plane.YZ:
					return Vector3.Compose(third, first, second);
				case GCodeDefinitions.Plane.ZX:
					return Vector3.Compose(second, third, first);
				default:
					return Vector3.Compose(first, second, third);
			}
		}
	}
}
