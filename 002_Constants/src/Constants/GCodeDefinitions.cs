using System;

namespace Constants {
	// The G-code model's enums. Values match the script/API enums (UnitsEnum, AxisEnum, PlaneEnum, SpindleEnum, OutputEnum), which are cast from these.
	internal static class GCodeDefinitions {
		// mms/mms2: speed and acceleration in millimetres; spu: steps per unit; sn: a plain number; tl: the configured linear unit (Setting.Units).
		public enum Units : byte {
			None,
			Inches,
			Millimeters,
			mms,
			mms2,
			deg,
			spu,
			sn,
			tl
		}

		// The 7th, 8th and 9th axes are called D, E, U here and U, V, W in AxisEnum.
		[Flags]
		public enum AXIS : ushort {
			NA = 0,
			X = 1,
			Y = 2,
			Z = 4,
			A = 8,
			B = 16,
			C = 32,
			D = 64,
			E = 128,
			U = 256
		}

		public enum Plane : byte {
			None,
			XY,
			YZ,
			ZX
		}

		public enum CommandCode : byte {
			NONE,
			TRAVERSE_STRAIGHT,
			FEED_STRAIGHT,
			FEED_ARC,
			SET_OUTPUT,
			SET_OUTPUT_EXT,
			SET_OUTPUT_TX,
			SET_OUTPUT_I2C,
			PROGRAM_PAUSE,
			MESSAGE,
			CHANGE_TOOL,
			SET_OFFSET,
			MEASURE_OFFSET,
			HOME_AXES,
			SET_POSITION,
			SET_ORIGIN_OFFSET,
			SET_AXIS_OFFSET,
			SET_COORDINATE_OFFSET
		}

		public enum SwitchState : byte {
			Unknown,
			Off,
			On
		}

		public enum SpindleDirection : byte {
			Unknown,
			Stopped,
			Clockwise,
			CounterClockwise
		}
	}

	internal enum AxisId {
		X,
		Y,
		Z,
		A,
		B,
		C,
		D,
		E,
		U
	}
}
