using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Constants {
	internal static class Holder363 {
		public static string bqff(IntPtr text) => Marshal.PtrToStringAuto(text);
	}

	internal static class InstanceHolder2572 {
		public static string ccse(string text) => text.Trim();
	}

	internal static class PathChecker {
		public static bool Exists(string path) => File.Exists(path);
	}

	internal static class Token160 {
		public static string bsdn() => Environment.MachineName;
	}
}
