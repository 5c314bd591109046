namespace Constants {
	using System;

	[Flags]
	enum AxisMask : int {
		None = 0,
		A1 = 1 << 0,
		A2 = 1 << 1,
		B1 = 1 << 2,
		B2 = 1 << 3,
		C1 = 1 << 4,
		C2 = 1 << 5,
		D1 = 1 << 6,
		D2 = 1 << 7,
		E1 = 1 << 8,
		E2 = 1 << 9,
		F1 = 1 << 10,
		F2 = 1 << 11,
		G1 = 1 << 12,
		G2 = 1 << 13,
		H1 = 1 << 14,
		H2 = 1 << 15,
		I1 = 1 << 16,
		I2 = 1 << 17,
		All = A1 | A2 | B1 | B2 | C1 | C2 | D1 | D2 | E1 | E2 | F1 | F2 | G1 | G2 | H1 | H2 | I1 | I2,
	}
}
