// Stand-in for the Windows high-resolution timer (kernel32 QueryPerformanceCounter/QueryPerformanceFrequency) that
// Mach4API's timing reads: the same counter through Stopwatch, which Mono has on every system.
using System;
using System.Diagnostics;

namespace IxvoRo.CNCUSB.Controller
{
	internal static class Windows
	{
		public static Boolean QueryPerformanceFrequency(ref long frequency)
		{
			frequency								= Stopwatch.Frequency;
			return true;
		}

		public static Boolean QueryPerformanceCounter(ref long count)
		{
			count									= Stopwatch.GetTimestamp();
			return true;
		}
	}
}
