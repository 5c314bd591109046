using System;

namespace Constants {
	internal static class dut {
		public static double TotalMilliseconds(ref TimeSpan span) => span.TotalMilliseconds;
	}

	internal static class fpp {
		public static double Ceiling(double value) => Math.Ceiling(value);
	}

	internal static class fxi {
		public static int Sign(sbyte value) => Math.Sign(value);
	}

	internal static class PropertyKeyConverter {
		public static string ToText(object value) => value.ToString();
	}
}
