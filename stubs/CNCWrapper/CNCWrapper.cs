// Stand-in for CNCWrapper, the controller library through which IxvoRo.API.CNC talks to the CNC USB motion
// controller (a device these machines lack). It simulates one controller in memory: a nine-axis position in mm,
// a motion queue that a thread consumes every 10 ms at the given speed (units per minute, no acceleration),
// outputs, offsets, E-stop, stop and pause. Inputs are off until SetInput. Its licence answer is always "not valid".
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace IxvoRo.API
{
    internal static class CNCWrapper
    {
        private class Item
        {
            public double[] From, To, Delta, Dir, Start, Vel;
            public double Speed, Time, Elapsed, Duration;
            public Action Done;
        }

        private const int Axes = 9;
        private const int Millimeters = (int)UnitsEnum.Millimeters;

        private static readonly object _Lock = new object();
        private static readonly Queue<Item> _Queue = new Queue<Item>();
        private static readonly List<string> _Log = new List<string>();
        private static Thread _Thread;
        private static OnUpdateDelegate _OnUpdate;
        private static bool _Changed, _EStop, _Pause, _Error;
        private static Item _Current;
        private static int _ExecNum;
        private static uint _Output, _ExtOut;
        private static double[] _Pos = new double[Axes], _WorkOffset = new double[Axes], _ToolOffset = new double[Axes];
        private static readonly double[] _Zero = new double[Axes];
        private static readonly double[] _Steps = { 400, 400, 400, 100, 100, 100, 400, 400, 400 };
        private static readonly double[] _Names = "XYZABCUVW".Select(ch => (double)ch).ToArray();
        private static readonly double[] _SoftLim = { 300, 300, 100, 360, 360, 360, 300, 300, 300 };
        private static readonly double[] _HomeSeq = { 2, 3, 1, 4, 5, 6, 7, 8, 9 };
        private static readonly double[] _HomeSpeed = Enumerable.Repeat(500.0, Axes).ToArray();
        private static readonly double[] _InitSpeed = Enumerable.Repeat(100.0, Axes).ToArray();
        private static readonly double[] _MaxSpeed = Enumerable.Repeat(3000.0, Axes).ToArray();
        private static readonly double[] _Acceleration = Enumerable.Repeat(500.0, Axes).ToArray();
        public static string VersionHW => "2.10";
        public static string VersionHWRequired => "2.10";
        public static string VersionSW => "2.10.1807.2601";
        public static string ControllerHW => "CNC USB Controller (stand-in)";
        public static uint Serial => 100001;
        public static bool LicenseValid => false;
        public static int Units => Millimeters;
        public static double Interpolation => 1;
        public static double InterpolationLength => 0.1;
        // The time slice of one streamed move: the Mach3 plug-in hands it to Mach3 and streams only slices over 0.049 s.
        public static double InterpolationTime => 0.05;
        public static double FeedSpeed => 1000;
        public static double TraverseSpeed => 3000;
        public static bool LimitSingleInput => false;
        public static bool MotorEnable => _Thread != null;
        public static bool MotorEnableInvert => false;
        public static int LimitInvert => 0;
        public static int InputInvert => 0;
        public static int OutputInvert => 0;

        public static bool Initialize()
        {
            Fini();
            lock (_Lock)
            {
                _Queue.Clear();
                _Current = null;
                _EStop = _Pause = _Error = false;
                _ExecNum = 0;
                _Output = _ExtOut = 0;
                _Pos = new double[Axes];
                _WorkOffset = new double[Axes];
                _ToolOffset = new double[Axes];
                _Thread = new Thread(Run) { IsBackground = true, Name = "CNCWrapper" };
                _Thread.Start();
            }
            return true;
        }

        public static bool Fini()
        {
            lock (_Lock)
            {
                if (_Thread == null)
                {
                    return false;
                }
                _Thread = null;
                return true;
            }
        }

        public static void SetOnUpdate(OnUpdateDelegate onUpdate) => _OnUpdate = onUpdate;
        public static bool GetRequiredVersion() => new Version(VersionHW) >= new Version(VersionHWRequired);

        public static void Log(string line)
        {
            lock (_Log) _Log.Add(line);
        }

        public static void LogClear()
        {
            lock (_Log) _Log.Clear();
        }

        public static void LogShow()
        {
            lock (_Log) _Log.ForEach(Console.WriteLine);
        }

        // There is no settings dialog without the controller's program: nothing is changed.
        public static bool MachConfig() => false;

        private static void Run()
        {
            Stopwatch watch = Stopwatch.StartNew();
            double last = 0, reported = 0;
            while (true)
            {
                Thread.Sleep(10);
                double now = watch.Elapsed.TotalSeconds;
                bool changed;
                lock (_Lock)
                {
                    if (_Thread != Thread.CurrentThread)
                    {
                        return;
                    }
                    Advance(now - last);
                    changed = _Changed;
                    _Changed = false;
                }
                last = now;
                // Like the controller's status reports: at each change, and at least every 100 ms.
                if (changed || now - reported >= 0.1)
                {
                    reported = now;
                    _OnUpdate?.Invoke();
                }
            }
        }

        private static void Advance(double dt)
        {
            while (!_EStop && !_Pause && dt > 0)
            {
                if (_Current == null)
                {
                    if (_Queue.Count == 0)
                    {
                        return;
                    }
                    _Current = _Queue.Dequeue();
                    Begin(_Current);
                }
                Item it = _Current;
                double step = Math.Min(dt, it.Duration - it.Elapsed);
                it.Elapsed += step;
                dt -= step;
                for (int i = 0; i < Axes; i++)
                {
                    _Pos[i] = it.Start[i] + it.Vel[i] * it.Elapsed;
                }
                if (it.Elapsed >= it.Duration)
                {
                    if (it.To != null)
                    {
                        _Pos = (double[])it.To.Clone();
                    }
                    it.Done?.Invoke();
                    _Current = null;
                    _ExecNum++;
                }
                _Changed = true;
            }
        }

        private static void Begin(Item it)
        {
            it.Start = it.From ?? (double[])_Pos.Clone();
            it.Vel = new double[Axes];
            it.Duration = it.Time;
            if (it.Delta != null)
            {
                it.To = it.Start.Zip(it.Delta, (s, d) => s + d).ToArray();
            }
            if (it.To != null)
            {
                double dist = Math.Sqrt(it.Start.Zip(it.To, (s, t) => (t - s) * (t - s)).Sum());
                it.Duration = it.Time > 0 || dist == 0 ? it.Time : dist / it.Speed * 60;
                for (int i = 0; i < Axes && it.Duration > 0; i++)
                {
                    it.Vel[i] = (it.To[i] - it.Start[i]) / it.Duration;
                }
            }
            else if (it.Dir != null)
            {
                it.Vel = it.Dir.Select(d => d * it.Speed / 60).ToArray();
                it.Duration = double.PositiveInfinity;
            }
        }

        private static bool Send(Item it)
        {
            lock (_Lock)
            {
                if (_EStop || _Queue.Count >= BufferSize)
                {
                    _Error = true;
                    return false;
                }
                _Queue.Enqueue(it);
                _Changed = true;
                return true;
            }
        }

        private static bool Send(Action action, bool now)
        {
            if (!now)
            {
                return Send(new Item { Done = action });
            }
            lock (_Lock)
            {
                action();
                _Changed = true;
            }
            return true;
        }

        private static double Factor(int units) => units == (int)UnitsEnum.Inches ? 25.4 : 1;
        private static double[] Mm(int units, params double[] values) => values.Select(v => v * Factor(units)).ToArray();

        // One bit per axis (AxisEnum)
        private static double[] Masked(int axisMask, double[] old, double value) => old.Select((v, i) => (axisMask & (1 << i)) != 0 ? value : v).ToArray();

        private static void Get(double[] values, int units, out int u, out double x, out double y, out double z, out double a, out double b, out double c, out double uu, out double v, out double w)
        {
            u = units;
            x = values[0]; y = values[1]; z = values[2]; a = values[3]; b = values[4]; c = values[5]; uu = values[6]; v = values[7]; w = values[8];
        }

        public static void GetStepsPerUnit(out int u, out double x, out double y, out double z, out double a, out double b, out double c, out double uu, out double v, out double w) => Get(_Steps, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisSoftLim(out int u, out double x, out double y, out double z, out double a, out double b, out double c, out double uu, out double v, out double w) => Get(_SoftLim, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetMotorInvert(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetMotorReverse(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetMotorFunc(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisNames(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Names, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisLimit1(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisLimit2(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisSwitch1(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisSwitch2(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisHomeDir(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisHomeSpeed(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_HomeSpeed, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisHomeSeq(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_HomeSeq, 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisHomeSetPosition(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisHomeGoTo(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisBacklash(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Zero, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisInitSpeed(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_InitSpeed, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisMaxSpeed(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_MaxSpeed, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetAxisAcceleration(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) => Get(_Acceleration, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w);
        public static void GetPosition(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) { lock (_Lock) Get(_Pos, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w); }
        public static void GetPositionSteps(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) { lock (_Lock) Get(_Pos.Zip(_Steps, (p, s) => Math.Round(p * s)).ToArray(), 0, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w); }
        public static void GetWorkOffset(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) { lock (_Lock) Get(_WorkOffset, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w); }
        public static void GetToolOffset(ref int u, ref double x, ref double y, ref double z, ref double a, ref double b, ref double c, ref double uu, ref double v, ref double w) { lock (_Lock) Get(_ToolOffset, Millimeters, out u, out x, out y, out z, out a, out b, out c, out uu, out v, out w); }
        public static int BufferSize => 256;
        public static int BufferCount { get { lock (_Lock) return _Queue.Count; } }
        public static int BufferCountNow { get { lock (_Lock) return _Queue.Count + (_Current != null ? 1 : 0); } }
        public static int BufferFree => BufferSize - BufferCountNow;
        public static int ExecNum { get { lock (_Lock) return _ExecNum; } }
        public static double Speed { get { lock (_Lock) return _Current == null || _Pause ? 0 : Math.Sqrt(_Current.Vel.Sum(v => v * v)) * 60; } }
        public static bool Error => _Error;
        public static bool EStop => _EStop;
        public static bool Pause => _Pause;

        // No limit or jog switches are wired to the stand-in; inputs are what SetInput set; the read states follow the invert masks.
        public static uint LimitRaw => 0;
        public static uint Limit => LimitRaw ^ (uint)LimitInvert;
        public static uint JogRaw => 0;
        public static uint Jog => JogRaw ^ (uint)InputInvert;
        private static uint InputRaw;
        public static void SetInput(uint raw) { lock (_Lock) { InputRaw = raw; _Changed = true; } }
        public static uint Ctrl => InputRaw ^ (uint)InputInvert;
        public static uint ExtIn => InputRaw ^ (uint)InputInvert;
        public static uint Input => InputRaw ^ (uint)InputInvert;
        public static uint Aux1 => 0;
        public static uint Aux2 => 0;
        public static uint Aux3 => 0;
        public static uint Aux4 => 0;
        public static uint Output => _Output;
        public static uint ExtOut => _ExtOut;

        public static void SendEStop()
        {
            lock (_Lock)
            {
                _EStop = true;
                _Changed = true;
            }
            SendStop();
        }

        public static void SendStop()
        {
            lock (_Lock)
            {
                _Queue.Clear();
                _Current = null;
                _Changed = true;
            }
        }

        // Holds the queue; a second call resumes it.
        public static void SendPause()
        {
            lock (_Lock)
            {
                _Pause = !_Pause;
                _Changed = true;
            }
        }

        private static uint Bit(uint bits, int n, bool on) => on ? bits | (1u << n) : bits & ~(1u << n);

        // OutputEnum: 1 off, 2 on
        public static bool SendOutput(int output, int value, bool now) => Send(() => _Output = Bit(_Output, output, value == (int)OutputEnum.On), now);
        public static bool SendOutputVal(uint value, bool now) => Send(() => _Output = value, now);
        // A frequency, servo pulse or PWM duty of 0 switches the output off, any other value on.
        public static bool SendOutputFreq(int output, uint value, bool now) => Send(() => _Output = Bit(_Output, output, value != 0), now);
        public static bool SendOutputRC(int output, uint value, bool now) => Send(() => _Output = Bit(_Output, output, value != 0), now);
        public static bool SendOutputPWM(int output, uint freq, uint value, bool now) => Send(() => _Output = Bit(_Output, output, freq != 0 && value != 0), now);
        public static bool SendExtOut(int output, int value, bool now) => Send(() => _ExtOut = Bit(_ExtOut, output, value == (int)OutputEnum.On), now);
        public static bool SendExtValOut(int port, byte[] value, bool now) => Send(() => { for (int i = 0; i < value.Length && port + i < 4; i++) _ExtOut = _ExtOut & ~(0xFFu << 8 * (port + i)) | (uint)value[i] << 8 * (port + i); }, now);
        public static bool SendTXOut(int port, byte[] value, bool now) => value.Length <= 256 && Send(() => Log("TX" + port + ": " + BitConverter.ToString(value)), now);
        public static bool SendI2COut(int port, byte[] value, bool now) => value.Length <= 64 && Send(() => Log("I2C" + port + ": " + BitConverter.ToString(value)), now);
        public static bool SendStart() => Send(new Item());
        public static bool SendEnd() => Send(new Item());
        public static bool SendDwell(double dwell) => Send(new Item { Time = dwell });
        public static bool SendSetPos(int units, double x, double y, double z, double a, double b, double c, double u, double v, double w) => Send(() => _Pos = Mm(units, x, y, z, a, b, c, u, v, w), false);
        public static bool SendSetPos(int axisMask, double value, int units) => Send(() => _Pos = Masked(axisMask, _Pos, value * Factor(units)), false);
        public static bool SendToolOffset(int units, double x, double y, double z, double a, double b, double c, double u, double v, double w) => Send(() => _ToolOffset = Mm(units, x, y, z, a, b, c, u, v, w), false);
        public static bool SendToolOffset(int axisMask, double value, int units) => Send(() => _ToolOffset = Masked(axisMask, _ToolOffset, value * Factor(units)), false);
        public static bool SendWorkOffset(int units, double x, double y, double z, double a, double b, double c, double u, double v, double w) => Send(() => _WorkOffset = Mm(units, x, y, z, a, b, c, u, v, w), false);
        public static bool SendWorkOffset(int axisMask, double value, int units) => Send(() => _WorkOffset = Masked(axisMask, _WorkOffset, value * Factor(units)), false);

        // Without home switches, homing ends at once: the given position is set.
        public static bool AxisHome(int units, double x, double y, double z, double a, double b, double c, double u, double v, double w) => SendSetPos(units, x, y, z, a, b, c, u, v, w);
        // Two bits per axis (AxisDirEnum): either direction homes the axis.
        public static bool AxisHome(int axisDirMask, double value, int units) => SendSetPos(Enumerable.Range(0, Axes).Where(i => (axisDirMask >> 2 * i & 3) != 0).Sum(i => 1 << i), value, units);

        public static bool SendMove(int units, double x1, double y1, double z1, double a1, double b1, double c1, double u1, double v1, double w1, double x2, double y2, double z2, double a2, double b2, double c2, double u2, double v2, double w2, double speed, bool accel, bool decel)
            => Send(new Item { From = Mm(units, x1, y1, z1, a1, b1, c1, u1, v1, w1), To = Mm(units, x2, y2, z2, a2, b2, c2, u2, v2, w2), Speed = speed * Factor(units) });
        public static bool SendMove(int units, double x, double y, double z, double a, double b, double c, double u, double v, double w, double speed, bool accel, bool decel)
            => Send(new Item { Delta = Mm(units, x, y, z, a, b, c, u, v, w), Speed = speed * Factor(units) });
        public static bool SendMove(int axisMask, double delta, double speed, int units, bool accel, bool decel)
            => Send(new Item { Delta = Masked(axisMask, _Zero, delta * Factor(units)), Speed = speed * Factor(units) });
        public static bool SendMoveTimeNum(int units, double x1, double y1, double z1, double a1, double b1, double c1, double u1, double v1, double w1, double x2, double y2, double z2, double a2, double b2, double c2, double u2, double v2, double w2, double time, int num)
            => Send(new Item { From = Mm(units, x1, y1, z1, a1, b1, c1, u1, v1, w1), To = Mm(units, x2, y2, z2, a2, b2, c2, u2, v2, w2), Time = time });
        public static bool SendMoveTimeNum(int units, double x, double y, double z, double a, double b, double c, double u, double v, double w, double time, int num)
            => Send(new Item { Delta = Mm(units, x, y, z, a, b, c, u, v, w), Time = time });

        // Two bits per axis (AxisDirEnum): the first is the minus direction, the second the plus direction.
        // A step jog moves stepLen; a continuous jog runs until SendStop.
        public static bool SendJog(int axisDir, double speed, bool step, double stepLen, int units)
        {
            double[] dir = Enumerable.Range(0, Axes).Select(i => (double)((axisDir >> 2 * i + 1 & 1) - (axisDir >> 2 * i & 1))).ToArray();
            if (step)
            {
                return Send(new Item { Delta = dir.Select(d => d * stepLen * Factor(units)).ToArray(), Speed = speed * Factor(units) });
            }
            return Send(new Item { Dir = dir, Speed = speed * Factor(units) });
        }
    }
}
