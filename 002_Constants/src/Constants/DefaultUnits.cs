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

		public static bool SpeedOverride;

		public static Length SpeedOverrideValue;

		public static GCodeDefinitions.SwitchState Flood;

		public static GCodeDefinitions.SwitchState Mist;

		public static GCodeDefinitions.SpindleDirection Spindle;
	}
}
