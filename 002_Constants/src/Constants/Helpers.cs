using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IxvoRo.Scripts;

namespace Constants {
	internal static class AReader {
		public static double GetA(State state) => state.A;
	}

	internal static class BReader {
		public static double GetB(State state) => state.B;
	}

	internal static class CheckWriter {
		public static void SetChecked(CheckBox box, bool value) => box.Checked = value;
	}

	internal static class CReader {
		public static double GetC(State state) => state.C;
	}

	internal static class DecimalEncoder {
		public static decimal ToDecimal(double value) => (decimal)value;
	}

	internal static class DecimalScaler {
		public static decimal Min(decimal a, decimal b) => Math.Min(a, b);
	}

	internal static class dut {
		public static double TotalMilliseconds(ref TimeSpan span) => span.TotalMilliseconds;
	}

	internal static class fpp {
		public static double Ceiling(double value) => Math.Ceiling(value);
	}

	internal static class fxi {
		public static int Sign(sbyte value) => Math.Sign(value);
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

	internal static class PropertyKeyConverter {
		public static string ToText(object value) => value.ToString();
	}

	internal static class RadioChecker {
		public static bool IsChecked(RadioButton button) => button.Checked;
	}

	internal static class SingletonHolder0102 {
		public static double GetTraverseRate(State state) => state.TraverseRate;
	}

	internal static class SingletonHolder0362 {
		public static double GetFeedRate(State state) => state.FeedRate;
	}

	internal static class SingletonHolder1913 {
		public static void DisposeContainer(IContainer components) => components.Dispose();
	}

	internal static class SingletonHolder2182 {
		public static void CopyFrom(Cmd target, Cmd source) => target.CopyFrom(source);
	}

	internal static class SingletonHolder2442 {
		public static void CopyFrom(Cmd target, Move2 source) => target.CopyFrom(source);
	}

	internal static class SingletonHolder2702 {
		public static void CopyFrom(Cmd target, State source) => target.CopyFrom(source);
	}

	internal static class SingletonHolder315 {
		public static bool IsChecked(CheckBox box) => box.Checked;
	}

	internal static class SingletonHolder3173 {
		public static UnitsEnum GetUnits(State state) => state.Units;
	}

	internal static class SingletonHolder3222 {
		public static bool GetSpindleCCW(State state) => state.SpindleCCW;
	}

	internal static class SingletonHolder3482 {
		public static bool GetSpindleCW(State state) => state.SpindleCW;
	}

	internal static class SingletonHolder3742 {
		public static bool GetMist(State state) => state.Mist;
	}

	internal static class SingletonHolder3752 {
		public static void Add<T>(List<T> list, T item) => list.Add(item);
	}

	internal static class SingletonHolder398 {
		public static void SetChecked(RadioButton button, bool value) => button.Checked = value;
	}

	internal static class SingletonHolder4002 {
		public static bool GetFlood(State state) => state.Flood;
	}

	internal static class SingletonHolder4012 {
		public static int Count<T>(List<T> list) => list.Count;
	}

	internal static class Token136 {
		public static string GetText(Control box) => box.Text;
	}

	internal static class Token370 {
		public static decimal ToDecimal(int value) => value;
	}

	internal static class UReader {
		public static double GetU(State state) => state.U;
	}

	internal static class ValueConverter {
		public static double ToDouble(decimal value) => (double)value;
	}

	internal static class VReader {
		public static double GetV(State state) => state.V;
	}

	internal static class WReader {
		public static double GetW(State state) => state.W;
	}

	internal static class XReader {
		public static double GetX(State state) => state.X;
	}

	internal static class YReader {
		public static double GetY(State state) => state.Y;
	}

	internal static class ZReader {
		public static double GetZ(State state) => state.Z;
	}
}
