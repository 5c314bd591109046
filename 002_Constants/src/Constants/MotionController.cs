namespace Constants {
	// The scheduler's G-code state: the G92 offset, the coordinate systems G54-G59 (1-9) and the G28/G30 park positions.
	internal sealed class MotionController {
		private MachinePosition g92Offset = MachinePosition.Zero;

		private MachinePosition[] coordinateSystems = { MachinePosition.Zero, MachinePosition.Zero, MachinePosition.Zero, MachinePosition.Zero, MachinePosition.Zero, MachinePosition.Zero, MachinePosition.Zero, MachinePosition.Zero, MachinePosition.Zero };

		private MachinePosition parkG28 = MachinePosition.Zero;

		private MachinePosition parkG30 = MachinePosition.Zero;

		public MachinePosition GetG92Offset() {
			return g92Offset;
		}

		public MachinePosition GetG54_G59Offset(int system) {
			return coordinateSystems[system - 1];
		}

		public MachinePosition GetParkG28() {
			return parkG28;
		}

		public MachinePosition GetParkG30() {
			return parkG30;
		}
	}
}
