// Stand-in for Mach4's core (Mach4Core.dll, a program these machines lack): the other half of Mach4API, with the
// core functions that the Mach4 plug-in (Mach4APIPlugin) calls, Mach4's signal ids and I/O types. It keeps in memory
// what the plug-in registers and sets (device, I/O points, signals mapped to them, axes, motors) and plays
// the planner: PlanMove cuts a move that Mach4 planned into cycles, which mcCntExecNumCycles hands out one at a
// time; the plug-in reports the motor positions back. Compiled into IxvoRo.API.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace IxvoRo.API
{
	internal sealed partial class Mach4API
	{
		public const int PINLOW								= 0;
		public const int PINHIGH							= 1;

		public const int ISIG_MOTOR0_PLUS					= 0;
		public const int ISIG_MOTOR0_MINUS					= 1;
		public const int ISIG_MOTOR1_PLUS					= 2;
		public const int ISIG_MOTOR1_MINUS					= 3;
		public const int ISIG_MOTOR2_PLUS					= 4;
		public const int ISIG_MOTOR2_MINUS					= 5;
		public const int ISIG_MOTOR3_PLUS					= 6;
		public const int ISIG_MOTOR3_MINUS					= 7;
		public const int ISIG_MOTOR4_PLUS					= 8;
		public const int ISIG_MOTOR4_MINUS					= 9;
		public const int ISIG_MOTOR5_PLUS					= 10;
		public const int ISIG_MOTOR5_MINUS					= 11;
		public const int ISIG_LIMITOVER						= 12;
		public const int ISIG_INPUT0						= 13;
		public const int ISIG_INPUT1						= 14;
		public const int ISIG_INPUT2						= 15;
		public const int ISIG_INPUT3						= 16;
		public const int ISIG_INPUT4						= 17;
		public const int ISIG_INPUT5						= 18;
		public const int ISIG_INPUT6						= 19;
		public const int ISIG_INPUT7						= 20;
		public const int ISIG_EMERGENCY						= 21;

		private const int MERROR_NOERROR					= 0;
		private const int MERROR_INVALID_ARG				= -1;
		private const int MC_MAX_MOTORS						= 32;
		private const int MC_MAX_AXES						= 32;

		[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 80)]
		public struct move_info
		{
			[MarshalAs(UnmanagedType.Bool)]
			public bool enabled;                                       /**< Motor takes part in the cycle. */
			public Int32 axisId;                                       /**< Axis the motor is mapped to. */
			public Double posAbsFract;                                 /**< Absolute motor position in counts. */
		}

		private class Io
		{
			public String Name, Desc;
			public Int32 Type;
			public UInt32 Dev;
			public bool State;
		}

		private class Signal
		{
			public UInt32 Io;
			public bool Enabled, ActiveLow;
		}

		private class Motor
		{
			public motorinfo Info;
			public Int32 Axis = -1;
			public Double Pos, Planned;
		}

		private static readonly object _Lock				= new object();
		private static readonly List<devinfo> _Devices		= new List<devinfo>();
		private static readonly List<Io> _Ios				= new List<Io>();
		private static readonly Dictionary<UInt32, Signal> _Signals = new Dictionary<UInt32, Signal>();
		private static readonly axisinfo[] _Axes			= new axisinfo[MC_MAX_AXES];
		private static readonly Motor[] _Motors				= Enumerable.Range(0, MC_MAX_MOTORS).Select(m => new Motor()).ToArray();
		private static readonly Queue<execution_info> _Cycles = new Queue<execution_info>();
		private static Double _CycleTime					= 0.01;
		internal static readonly List<String> Log			= new List<String>();

		private static long _QueryPerformanceFrequency;
		private static long _QueryPerformanceCounter;
		private static long _QueryPerformanceCounterLast;

		/* Mach4's side: the planner and the signals */

		// A move of the axes (Mach4 axis ids 0, 1, ...) to the given positions in units, taking the given seconds,
		// planned from where the last move ends and cut into cycles of the cycle time
		internal static void PlanMove(int line, double seconds, params double[] axes)
		{
			lock(_Lock)
			{
				int n								= Math.Max(1, (int)Math.Round(seconds / _CycleTime));
				double[] from						= _Motors.Select(mo => mo.Planned).ToArray();
				for(int k = 1; k <= n; k++)
				{
					execution_info ex				= new execution_info();
					ex.exMotors						= new move_info[MC_MAX_MOTORS];
					ex.exType						= (int)CNC.ExecutionType.EX_MOVE;
					ex.exCycleTime					= _CycleTime;
					ex.exLine						= line;
					for(int m = 0; m < MC_MAX_MOTORS; m++)
					{
						Motor mo					= _Motors[m];
						bool on						= mo.Info.Enabled && mo.Axis >= 0 && _Axes[mo.Axis].Enabled;
						double to					= (on && mo.Axis < axes.Length) ? axes[mo.Axis] * mo.Info.CountsPerUnit : from[m];
						mo.Planned					= from[m] + (to - from[m]) * k / n;
						ex.exMotors[m].enabled		= on;
						ex.exMotors[m].axisId		= mo.Axis;
						ex.exMotors[m].posAbsFract	= mo.Planned;
					}
					_Cycles.Enqueue(ex);
				}
			}
		}

		public static int mcSignalGetState(UInt32 hSig, out bool state)
		{
			lock(_Lock)
			{
				Signal sig;
				state								= _Signals.TryGetValue(hSig, out sig) && sig.Enabled && sig.Io != 0 && (_Ios[(int)sig.Io - 1].State != sig.ActiveLow);
				return (sig != null) ? MERROR_NOERROR : MERROR_INVALID_ARG;
			}
		}

		/* Plug-in, device and I/O */

		public static int mcPluginRegister(UInt32 hPlug, String name, String desc, int version)
		{
			return MERROR_NOERROR;
		}

		public static int mcDevRegister(int mInst, UInt32 id, String name, String desc, int type, out UInt32 hDev)
		{
			lock(_Lock)
			{
				_Devices.Add(new devinfo { devName = name, devDesc = desc, devType = type, devId = id });
				hDev								= (UInt32)_Devices.Count;
			}
			return MERROR_NOERROR;
		}

		public static int mcDevRegisterIo(UInt32 hDev, String name, String desc, int type, out UInt32 hIo)
		{
			lock(_Lock)
			{
				_Ios.Add(new Io { Name = name, Desc = desc, Type = type, Dev = hDev });
				hIo									= (UInt32)_Ios.Count;
			}
			return MERROR_NOERROR;
		}

		public static int mcIoSetState(UInt32 hIo, bool state)
		{
			lock(_Lock)
			{
				if(hIo == 0 || hIo > _Ios.Count) { return MERROR_INVALID_ARG; }
				_Ios[(int)hIo - 1].State			= state;
			}
			return MERROR_NOERROR;
		}

		public static int mcIoGetInfo(UInt32 hIo, out ioinfo info)
		{
			info									= new ioinfo();
			lock(_Lock)
			{
				if(hIo == 0 || hIo > _Ios.Count) { return MERROR_INVALID_ARG; }
				Io io								= _Ios[(int)hIo - 1];
				info.ioName							= io.Name;
				info.ioDesc							= io.Desc;
				info.ioType							= io.Type;
				info.ioDev							= io.Dev;
				info.ioInput						= io.State ? 1 : 0;
				info.ioMappedSignals				= _Signals.Where(s => s.Value.Io == hIo).Select(s => s.Key).Concat(new UInt32[12]).Take(12).ToArray();
			}
			return MERROR_NOERROR;
		}

		/* Signals: the handle of signal id n is n + 1 */

		public static int mcAxisGetPortPin(int mInst, int sigId, out UInt32 hSig)
		{
			hSig									= (UInt32)sigId + 1;
			lock(_Lock)
			{
				if(!_Signals.ContainsKey(hSig)) { _Signals.Add(hSig, new Signal()); }
			}
			return MERROR_NOERROR;
		}

		private static int SetSignal(UInt32 hSig, Action<Signal> set)
		{
			lock(_Lock)
			{
				Signal sig;
				if(!_Signals.TryGetValue(hSig, out sig)) { return MERROR_INVALID_ARG; }
				set(sig);
			}
			return MERROR_NOERROR;
		}

		public static int mcSignalMap(UInt32 hSig, UInt32 hIo) { return SetSignal(hSig, s => s.Io = hIo); }
		public static int mcSignalUnmap(UInt32 hSig) { return SetSignal(hSig, s => s.Io = 0); }
		public static int mcSignalEnable(UInt32 hSig, int enable) { return SetSignal(hSig, s => s.Enabled = enable != 0); }
		public static int mcSignalSetActiveLow(UInt32 hSig, int activeLow) { return SetSignal(hSig, s => s.ActiveLow = activeLow != 0); }

		/* Axes and motors */

		private static int SetAxis(int axis, Action set)
		{
			if(axis < 0 || axis >= MC_MAX_AXES) { return MERROR_INVALID_ARG; }
			lock(_Lock) { set(); }
			return MERROR_NOERROR;
		}

		private static int SetMotor(int motor, Action<Motor> set)
		{
			if(motor < 0 || motor >= MC_MAX_MOTORS) { return MERROR_INVALID_ARG; }
			lock(_Lock) { set(_Motors[motor]); }
			return MERROR_NOERROR;
		}

		public static int mcAxisGetAxisInfo(int mInst, int axis) { return SetAxis(axis, () => { }); }
		public static int mcAxisDerefAll(int mInst, int axis) { return SetAxis(axis, () => _Axes[axis] = new axisinfo { Id = axis }); }
		public static int mcAxisUnmapMotors(int mInst, int axis) { return SetAxis(axis, () => { foreach(Motor mo in _Motors.Where(mo => mo.Axis == axis)) { mo.Axis = -1; } }); }
		public static int mcAxisSetEnable(int mInst, int axis, int enable) { return SetAxis(axis, () => _Axes[axis].Enabled = enable != 0); }
		public static int mcAxisSetAxisInfo(int mInst, int axis, ref axisinfo info) { axisinfo i = info; return SetAxis(axis, () => _Axes[axis] = i); }
		public static int mcAxisHomeComplete(int mInst, int axis) { return SetAxis(axis, () => _Axes[axis].Homing = false); }
		public static int mcAxisSetHomed(int mInst, int axis) { return SetAxis(axis, () => { foreach(Motor mo in _Motors.Where(mo => mo.Axis == axis)) { mo.Info.Homed = true; } }); }

		// Maps the motor to the axis
		public static int mcAxisGetPluginDOF(int mInst, int axis, int motor)
		{
			if(axis < 0 || axis >= MC_MAX_AXES) { return MERROR_INVALID_ARG; }
			return SetMotor(motor, mo => mo.Axis = axis);
		}

		public static int mcAxisGetInfoStruct(int mInst, int axis, out axisinfo info)
		{
			info									= new axisinfo();
			if(axis < 0 || axis >= MC_MAX_AXES) { return MERROR_INVALID_ARG; }
			lock(_Lock)
			{
				info								= _Axes[axis];
				info.MotorId						= Enumerable.Range(0, MC_MAX_MOTORS).Where(m => _Motors[m].Axis == axis).Concat(Enumerable.Repeat(-1, 6)).Take(6).ToArray();
			}
			return MERROR_NOERROR;
		}

		public static int mcAxisGetMotorInfo(int mInst, int motor, out motorinfo info)
		{
			motorinfo i								= new motorinfo();
			int r									= SetMotor(motor, mo => { i = mo.Info; i.CurrentPosition = (int)Math.Round(mo.Pos); });
			info									= i;
			return r;
		}

		public static int mcAxisSetMotorInfo(int mInst, int motor, ref motorinfo info) { motorinfo i = info; return SetMotor(motor, mo => mo.Info = i); }
		public static int mcMotorUnmap(int mInst, int motor) { return SetMotor(motor, mo => mo.Axis = -1); }
		public static int mcMotorSetStill(int mInst, int motor) { return SetMotor(motor, mo => mo.Info.CurrentVelocity = 0); }

		/* Cycles */

		// Sets the cycle time in seconds; returns the cycles still planned
		public static int mcInCycle(int mInst, double cycleTime)
		{
			lock(_Lock)
			{
				_CycleTime							= cycleTime;
				return _Cycles.Count;
			}
		}

		// The next planned cycle; with nothing planned, a diagnostic cycle
		public static int mcCntExecNumCycles(int mInst, out execution_info exInfo)
		{
			lock(_Lock)
			{
				if(_Cycles.Count == 0)
				{
					exInfo							= new execution_info();
					exInfo.exMotors					= new move_info[MC_MAX_MOTORS];
					exInfo.exType					= (int)CNC.ExecutionType.EX_DIAGNOSTIC;
					return 0;
				}
				exInfo								= _Cycles.Dequeue();
				return 1;
			}
		}

		public static int mcCntSetMotorCPos(int mInst, int motor, double pos) { return SetMotor(motor, mo => mo.Pos = pos); }
		public static int mcCntSetMotorVelocity(int mInst, int motor, double vel) { return SetMotor(motor, mo => mo.Info.CurrentVelocity = vel); }

		// The planner goes on from the motor positions reported
		public static int mcCntSetLastPositions(int mInst)
		{
			lock(_Lock)
			{
				foreach(Motor mo in _Motors) { mo.Planned = mo.Pos; }
			}
			return MERROR_NOERROR;
		}

		public static int mcCntSetErrorMsg(int mInst, String msg)
		{
			return MERROR_NOERROR;
		}

		// The planner stops only when it runs out of cycles: no error
		public static int mcCntGetLastStopCode(int mInst)
		{
			return MERROR_NOERROR;
		}

		public static int mcAppAddLogLine(int mInst, String line, String file, int level)
		{
			lock(Log) { Log.Add(line); }
			return MERROR_NOERROR;
		}
	}
}
