using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Constants {
	internal static class CheckWriter {
		public static void SetChecked(CheckBox box, bool value) => box.Checked = value;
	}

	internal static class DecimalEncoder {
		public static decimal ToDecimal(double value) => (decimal)value;
	}

	internal static class DecimalScaler {
		public static decimal Min(decimal a, decimal b) => Math.Min(a, b);
	}

	internal static class Holder113 {
		public static decimal GetMaximum(NumericUpDown box) => box.Maximum;
	}

	internal static class Holder231 {
		public static decimal Max(decimal a, decimal b) => Math.Max(a, b);
	}

	internal static class Holder349 {
		public static decimal GetMinimum(NumericUpDown box) => box.Minimum;
	}

	internal static class IntReader {
		public static int ToInt(decimal value) => decimal.ToInt32(value);
	}

	internal static class NumericReader {
		public static decimal GetValue(NumericUpDown box) => box.Value;
	}

	internal static class NumericWriter {
		public static void SetValue(NumericUpDown box, decimal value) => box.Value = value;
	}

	internal static class RadioChecker {
		public static bool IsChecked(RadioButton button) => button.Checked;
	}

	internal static class SingletonHolder1913 {
		public static void DisposeContainer(IContainer components) => components.Dispose();
	}

	internal static class SingletonHolder315 {
		public static bool IsChecked(CheckBox box) => box.Checked;
	}

	internal static class SingletonHolder398 {
		public static void SetChecked(RadioButton button, bool value) => button.Checked = value;
	}

	internal static class Token136 {
		public static string GetText(Control box) => box.Text;
	}

	internal static class Token370 {
		public static decimal ToDecimal(int value) => value;
	}

	internal static class ValueConverter {
		public static double ToDouble(decimal value) => (double)value;
	}
}
