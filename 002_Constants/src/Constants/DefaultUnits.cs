namespace Constants {
	// The settings the program loaded, the current units and the machine status; the status stays at zero while no controller is connected.
	internal static class DefaultUnits {
		public static IxvoRo.Setting Settings;

		public static GCodeDefinitions.Units Current = GCodeDefinitions.Units.Millimeters;

		public static MachinePosition Position = MachinePosition.Zero;

		public static MachinePosition ToolOffset = MachinePosition.Zero;

		public static uint st_input;

		public static uint st_limit_raw;

		public static uint st_jog_raw;

		public static uint st_ctrl;

		public static uint st_output;

		public static uint st_input_ext;

		public static uint st_output_ext;

		public static int NumOfAxis;

		public static int Mode;

		public static int MachineType;

		public static bool SpeedOverride;

		public static Length SpeedOverrideValue;

		public static GCodeDefinitions.SwitchState Flood;

		public static GCodeDefinitions.SwitchState Mist;

		public static GCodeDefinitions.SpindleDirection Spindle;

		// The 3-point transform of the settings: x' = A0 x + B0 y + C0, y' = A1 x + B1 y + C1.
		public static MachinePosition Transform(MachinePosition position, bool enabled = true) {
			if (!enabled) {
				return position;
			}
			IxvoRo.Setting s = Settings;
			double x = s.Transformation_ParamA0 * position.X + s.Transformation_ParamB0 * position.Y + s.Transformation_ParamC0;
			double y = s.Transformation_ParamA1 * position.X + s.Transformation_ParamB1 * position.Y + s.Transformation_ParamC1;
			return new MachinePosition(x, y, position.Z, position.A, position.B, position.C, position.U, position.V, position.W, position.Units);
		}
	}
}
