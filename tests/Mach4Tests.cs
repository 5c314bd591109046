using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using IxvoRo.API;
using Xunit;

namespace Tests
{
    // Mach4's part is played through the Mach4 core stand-in; the controller is the CNCWrapper stand-in.
    public class Mach4Tests : IDisposable
    {
        private readonly Mach4APIPlugin _Plugin = new Mach4APIPlugin();

        public Mach4Tests()
        {
            _Plugin.mcPluginLoad(1, false);
            _Plugin.mcPluginInit(0, 1);
            _Plugin.mcPluginMsg(0, CNC.Verbose.VERBOSE_INITIALIZE, 0, 0);
            _Plugin.mcPluginMsg(0, CNC.Verbose.VERBOSE_CONFIGCHANGE, 0, 0);
        }

        public void Dispose()
        {
            CNCWrapper.SetInput(0);
            _Plugin.mcPluginCleanup(0);
            _Plugin.mcPluginUnload(1);
        }

        private static double Reported(int motor)
        {
            Mach4API.motorinfo info;
            Assert.Equal(0, Mach4API.mcAxisGetMotorInfo(0, motor, out info));
            return info.CurrentPosition / info.CountsPerUnit;
        }

        private static bool Signal(int sigId)
        {
            uint hSig;
            bool state;
            Mach4API.mcAxisGetPortPin(0, sigId, out hSig);
            Assert.Equal(0, Mach4API.mcSignalGetState(hSig, out state));
            return state;
        }

        private static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void PlannedMovesReachTheControllerAndPositionsComeBack()
        {
            _Plugin.mcPluginMsg(0, CNC.Verbose.VERBOSE_CYCLESTART, 0, 0);
            Mach4API.PlanMove(1, 0.2, 3, -2);
            Mach4API.PlanMove(2, 0.3, 3, 1.5, 0.25);

            WaitFor(() => Reported(0) == 3 && Reported(1) == 1.5 && Reported(2) == 0.25);

            Assert.Equal(new[] { 3, 1.5, 0.25 }, new[] { Reported(0), Reported(1), Reported(2) });
            ICoord pos = new CNC().Position;
            Assert.Equal(new[] { 3, 1.5, 0.25, 0 }, new[] { pos.X, pos.Y, pos.Z, pos.A });
        }

        [Fact]
        public void MotorsAreSetUpFromTheControllerSettings()
        {
            CNC cnc = new CNC();
            Mach4API.motorinfo motor;
            Mach4API.axisinfo axis;
            Mach4API.mcAxisGetMotorInfo(0, 3, out motor);
            Mach4API.mcAxisGetInfoStruct(0, 3, out axis);

            Assert.True(motor.Enabled);
            Assert.Equal(cnc.StepsPerUnit.A, motor.CountsPerUnit);
            Assert.Equal(cnc.AxisMaxSpeed.A * cnc.StepsPerUnit.A / 60, motor.MaxVelocity);
            Assert.True(axis.Enabled);
            Assert.Equal(3, axis.MotorId[0]);
            Assert.Equal((int)cnc.AxisHomeSeq.A, axis.HomeOrder);
        }

        [Fact]
        public void ControllerInputsReachMach4Signals()
        {
            CNCWrapper.SetInput(1u << 2);

            WaitFor(() => Signal(Mach4API.ISIG_INPUT2));

            Assert.True(Signal(Mach4API.ISIG_INPUT2));
            Assert.False(Signal(Mach4API.ISIG_INPUT0));
            Assert.False(Signal(Mach4API.ISIG_EMERGENCY));
        }
    }
}
