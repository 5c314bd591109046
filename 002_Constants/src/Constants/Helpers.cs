using System;
using System.Drawing;
using System.Windows.Forms;

namespace Constants {
	internal static class Holder092 {
		public static void bpjv(TrackBar bar, EventHandler handler) => bar.ValueChanged += handler;
	}

	internal static class InstanceHolder1032 {
		public static int ccgg(TrackBar bar) => bar.Width;
	}

	internal static class Sentinel346 {
		public static void bzcr(ToolStripItem item, EventHandler handler) => item.OwnerChanged += handler;
	}

	internal static class ValueConverter {
		public static double ToDouble(decimal value) => (double)value;
	}

	internal static class fud {
		public static Color boqx() => SystemColors.Info;
	}

	internal static class fyr {
		public static Color bpaf() => SystemColors.Control;
	}

	internal static class fzw {
		public static Color bpcr() => SystemColors.Window;
	}

	internal static class lgx {
		public static void bzwh(Control control, EventHandler handler) => control.EnabledChanged += handler;
	}
}
