using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Constants {
	internal static class ControlAccess {
		public static Control.ControlCollection GetControls(Control control) => control.Controls;
	}

	internal static class ControlStateHelper {
		public static void SetState(Control control, bool enabled) => control.Enabled = enabled;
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

	internal static class Holder093 {
		public static Delegate Combine(Delegate a, Delegate b) => Delegate.Combine(a, b);
	}

	internal static class Holder211 {
		public static Delegate Remove(Delegate source, Delegate value) => Delegate.Remove(source, value);
	}

	internal static class InstanceHolder034 {
		public static ListViewGroupCollection Get(ListView view) => view.Groups;
	}

	internal static class InstanceHolder043 {
		public static void Add(Control.ControlCollection controls, Control control) => controls.Add(control);
	}

	internal static class PropertyKeyConverter {
		public static string ToText(object value) => value.ToString();
	}

	internal static class SingletonHolder1913 {
		public static void DisposeContainer(IContainer components) => components.Dispose();
	}

	internal static class SingletonHolder2303 {
		public static ListView.ListViewItemCollection Get(ListView view) => view.Items;
	}

	internal static class SingletonHolder241 {
		public static void Apply(ListView.ListViewItemCollection items) => items.Clear();
	}

	internal static class TagAccess {
		public static object GetTag(Control control) => control.Tag;
	}

	internal static class Token251 {
		public static Color GetColor() => Color.Black;
	}

	internal static class Token337 {
		public static void Apply(ListViewGroupCollection groups) => groups.Clear();
	}
}
