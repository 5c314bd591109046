using System;
using System.Diagnostics;
using System.Threading;
using IxvoRo.API;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ApiTests : IDisposable
    {
        private const UnitsEnum Mm = UnitsEnum.Millimeters;
        private readonly CNC _Cnc = new CNC();

        public ApiTests()
        {
            Assert.True(_Cnc.Initialize());
        }

        public void Dispose()
        {
            _Cnc.Dispose();
        }

        private void WaitDone()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (_Cnc.BufferCountNow > 0 && watch.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(10);
            }
            Assert.Equal(0, _Cnc.BufferCountNow);
        }

        [Fact]
        public void UpdateEventComesAsTheControllerWorks()
        {
            ManualResetEvent updated = new ManualResetEvent(false);
            _Cnc.OnUpdate += () => updated.Set();
            Assert.True(_Cnc.SendDwell(0));
            Assert.True(updated.WaitOne(2000));
        }

        [Fact]
        public void IdentityNamesThisLibraryAndNoLicence()
        {
            Assert.Equal(typeof(CNC).Assembly.GetName().Version.ToString(), _Cnc.VersionAPI);
            Assert.EndsWith("IxvoRo.API.dll", _Cnc.Path);
            Assert.False(_Cnc.LicenseValid);
            Assert.False(string.IsNullOrEmpty(_Cnc.VersionHW));
            Assert.Equal(Mm, _Cnc.StepsPerUnit.Units);
        }

        [Fact]
        public void LiveStateFollowsARunningMoveAndPause()
        {
            Assert.True(_Cnc.SendMoveDeltaAxis(AxisEnum.X, 100, 600, Mm));
            Assert.True(_Cnc.SendDwell(0));
            Thread.Sleep(100);
            Assert.Equal(600, _Cnc.Speed, 3);
            Assert.Equal(2, _Cnc.BufferCountNow);
            Assert.Equal(1, _Cnc.BufferCount);
            Assert.Equal(_Cnc.BufferSize - 2, _Cnc.BufferFree);
            _Cnc.SendPause();
            double x = _Cnc.Position.X;
            Thread.Sleep(100);
            Assert.True(_Cnc.Pause);
            Assert.Equal(x, _Cnc.Position.X);
            Assert.InRange(x, 0.1, 10);
            _Cnc.SendStop();
            Assert.Equal(0, _Cnc.BufferCountNow);
        }

        [Fact]
        public void QueuedMovesReachTheirPositions()
        {
            Assert.True(_Cnc.SendMoveDelta2(10, -5, 0, 0, 0, 0, 0, 0, 0, Mm, 6000));
            Assert.True(_Cnc.SendMoveDeltaAxis(AxisEnum.Z, 1, 600, UnitsEnum.Inches));
            Assert.True(_Cnc.SendJog(AxisDirEnum.Y1, 3000, true, 2, Mm));
            Coord delta = Coord.Create();
            delta.Units = Mm;
            delta.A = 90;
            Stopwatch watch = Stopwatch.StartNew();
            Assert.True(_Cnc.SendMoveDeltaTime(delta, 0.3));
            WaitDone();
            Assert.InRange(watch.ElapsedMilliseconds, 300, 3000);
            Assert.Equal("X=10 Y=-7 Z=25.4 A=90 B=0 C=0 U=0 V=0 W=0 Millimeters", _Cnc.Position.ToString());
            Assert.Equal(4, _Cnc.ExecNum);
        }

        [Fact]
        public void SetPositionAndOffsetsChangeOnlyTheNamedAxes()
        {
            Assert.True(_Cnc.SendSetPos2(1, 2, 3, 0, 0, 0, 0, 0, 0, Mm));
            Assert.True(_Cnc.SendSetPosAxis(AxisEnum.Y | AxisEnum.W, 7, Mm));
            Assert.True(_Cnc.SendWorkOffsetAxis(AxisEnum.Z, 1, UnitsEnum.Inches));
            Assert.True(_Cnc.HomeAxis(AxisDirEnum.X1, 0, Mm));
            WaitDone();
            Assert.Equal("X=0 Y=7 Z=3 A=0 B=0 C=0 U=0 V=0 W=7 Millimeters", _Cnc.Position.ToString());
            Assert.Equal(25.4, _Cnc.WorkOffset.Z);
        }

        [Fact]
        public void QueuedOutputsWaitTheirTurnNowOutputsDoNot()
        {
            Assert.True(_Cnc.SendDwell(0.3));
            Assert.True(_Cnc.SendOutput(3, OutputEnum.On));
            Assert.True(_Cnc.SendOutputNow(0, OutputEnum.On));
            Assert.Equal(1u, _Cnc.Output);
            WaitDone();
            Assert.Equal(9u, _Cnc.Output);
            Assert.True(_Cnc.SendOutputPWMNow(3, 1000, 0));
            Assert.True(_Cnc.SendExtValOutNow(1, new byte[] { 0x12 }));
            Assert.Equal(1u, _Cnc.Output);
            Assert.Equal(0x1200u, _Cnc.ExtOut);
            Assert.False(_Cnc.SendTXOutNow(0, new byte[257]));
        }

        [Fact]
        public void EStopRefusesMoves()
        {
            Assert.True(_Cnc.SendMoveDeltaAxis(AxisEnum.X, 100, 600, Mm));
            _Cnc.SendEStop();
            Assert.True(_Cnc.EStop);
            Assert.Equal(0, _Cnc.BufferCountNow);
            Assert.False(_Cnc.SendMoveDeltaAxis(AxisEnum.X, 1, 600, Mm));
            Assert.True(_Cnc.Error);
        }
    }
}
