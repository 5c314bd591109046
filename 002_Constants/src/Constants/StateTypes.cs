using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Constants {
	// Field types of AppState and MainForm2 that exist nowhere else (nothing calls a member of them yet), and WindowNative.
	internal sealed class MainForm {
	}

	internal sealed class ThemeSet {
	}

	internal sealed class LayoutState {
	}

	internal sealed class DocumentBuffer {
	}

	internal sealed class DocumentFormat {
	}

	internal sealed class SessionState {
	}

	internal sealed class DeviceInfo {
	}

	internal sealed class CpuUsageSampler {
	}

	internal sealed class AlarmList {
	}

	internal sealed class NetworkClient {
	}

	internal sealed class Tracker {
	}

	internal sealed class HardwarePort {
	}

	internal sealed class UiBridge {
	}

	internal sealed class Profile {
	}

	internal static class WindowNative {
		// COPYDATASTRUCT: Handle points at the text handed over.
		[StructLayout(LayoutKind.Sequential)]
		internal struct LocalBuffer {
			public IntPtr Data;
			public int Size;
			public IntPtr Handle;
		}

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr window, int message, IntPtr wParam, ref LocalBuffer lParam);

		// Hands the file to the main window of a running instance; false when there is none.
		internal static bool HandOver(string fileName) {
			Process self = Process.GetCurrentProcess();
			foreach (Process other in Process.GetProcessesByName(self.ProcessName)) {
				if (other.Id == self.Id || other.MainWindowHandle == IntPtr.Zero)
					continue;
				LocalBuffer buffer = new LocalBuffer();
				buffer.Handle = Marshal.StringToHGlobalAuto(fileName);
				buffer.Size = (fileName.Length + 1) * Marshal.SystemDefaultCharSize;
				SendMessage(other.MainWindowHandle, ResourceLoader.GetInt32(168340), IntPtr.Zero, ref buffer);
				Marshal.FreeHGlobal(buffer.Handle);
				return true;
			}
			return false;
		}
	}
}
