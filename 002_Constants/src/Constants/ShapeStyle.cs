namespace Constants {
	// The modal state that a command runs in.
	internal sealed class ShapeStyle {
		public GCodeDefinitions.Units Units = GCodeDefinitions.Units.Millimeters;

		public Length FeedSpeed;

		public Length RapidSpeed;

		public GCodeDefinitions.SwitchState Flood;

		public GCodeDefinitions.SwitchState Mist;

		public GCodeDefinitions.SpindleDirection SpindleDirection;

		public double SpindleSpeed;

		public string label;

		public ShapeStyle Clone() {
			return (ShapeStyle) MemberwiseClone();
		}
	}

	// Where a command's feed comes from (Move2.feedSource).
	internal sealed class AlarmEntry {
	}
}
