using System.Reflection;
using System.Threading;
using IxvoRo.API;
using Xunit;

namespace Tests
{
    // Mach3 (32-bit, its callbacks handed over as function pointers) is not here: managed delegates play Mach3's side.
    public class Mach3Tests
    {
        private static Mach3APIPlugin Plugin(CNC cnc, bool estop)
        {
            Mach3APIPlugin plug = new Mach3APIPlugin();
            typeof(Mach3APIPlugin).GetField("_Cnc", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(plug, cnc);
            plug.GetEStop = () => estop;
            plug.GetFeedRate = () => 10.0;
            plug.GetJogPercent = () => 100.0;
            return plug;
        }

        [Fact]
        public void JogOnMovesTheNamedAxisInItsDirectionUntilJogOff()
        {
            using (CNC cnc = new CNC())
            {
                Assert.True(cnc.Initialize());
                Mach3APIPlugin plug = Plugin(cnc, false);

                plug.JogOn(0, 1, 0.0);
                Thread.Sleep(300);
                plug.JogOff(0);
                ICoord pos = cnc.Position;
                Assert.True(pos.X > 1.0, pos.ToString());
                Assert.Equal(0.0, pos.Y);
                Thread.Sleep(100);
                Assert.Equal(pos.X, cnc.Position.X);

                plug.JogOn(1, -1, 0.0);
                Thread.Sleep(300);
                plug.JogOff(1);
                Assert.True(cnc.Position.Y < -1.0, cnc.Position.ToString());
                Assert.Equal(pos.X, cnc.Position.X);
            }
        }

        [Fact]
        public void ResetInMach3sEStopEStopsTheController()
        {
            using (CNC cnc = new CNC())
            {
                Assert.True(cnc.Initialize());
                Plugin(cnc, true).Reset();
                Assert.True(cnc.EStop);
                Assert.False(cnc.SendMoveDelta2(1, 0, 0, 0, 0, 0, 0, 0, 0, UnitsEnum.Millimeters, 100));
            }
        }

        [Fact]
        public void UpdateWithNoControllerSwitchesNoOutput()
        {
            // the controller's port did not open: the plug-in has no controller
            Mach3APIPlugin plug = Plugin(null, false);
            plug.IsOffLine = () => false;
            plug.GetOutputActive = idx => idx == 0;
            plug.GetOutputActivated = idx => true;

            Assert.Null(Record.Exception(() => plug.Update()));
        }

        [Fact]
        public void RunStreamsMach3sTrajectoryToTheController()
        {
            using (CNC cnc = new CNC())
            {
                Assert.True(cnc.Initialize());
                Mach3APIPlugin plug = Plugin(cnc, false);
                int head = 10, tail = 0;
                plug.GetTrajHead = () => head;
                plug.GetTrajIndex = () => tail;
                plug.SetTrajIndex = i => tail = i;
                // Mach3's time slice is what InitCycle set: the controller's interpolation time
                plug.GetExTime = () => cnc.InterpolationTime;
                plug.GetTrajectories = (int i, out Mach3API.TrajPoint tp) => tp = new Mach3API.TrajPoint { Points = new[] { 40, 0, -400, 0, 0, 0 }, ID = i };
                plug.GetExternalType = () => 0;
                plug.IsJogging = plug.IsIncrementalJog = () => false;
                plug.SetExternalStill = still => { };

                // the buffer space that the plug-in's OnUpdate reads from the controller
                typeof(Mach3APIPlugin).GetField("_BufferFree", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(plug, cnc.BufferFree);
                plug.Notify((int)Mach3API.NotificationEnum.EX_RUN);
                typeof(Mach3APIPlugin).GetMethod("LoopFunc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plug, new object[] { null });
                Assert.Equal(head, tail);
                for (int wait = 0; wait < 50 && cnc.BufferCountNow > 0; wait++)
                {
                    Thread.Sleep(100);
                }
                // 10 slices of 40 and -400 steps at 400 steps/mm
                Assert.Equal(1.0, cnc.Position.X, 6);
                Assert.Equal(-10.0, cnc.Position.Z, 6);
            }
        }
    }
}
