using System;
using Constants;
using IxvoRo.Scripts;
using Xunit;
using U = Constants.GCodeDefinitions.Units;

namespace Tests
{
    // The script interface: commands a script builds and copies, and the machine state it reads.
    public class ScriptTests : IDisposable
    {
        public ScriptTests()
        {
            DefaultUnits.Settings = new IxvoRo.Setting();
            DefaultUnits.Settings.Feed = new Length(100, U.mms);
            DefaultUnits.Settings.Traverse = new Length(1000, U.mms);
        }

        public void Dispose()
        {
            DefaultUnits.Settings = null;
            DefaultUnits.Current = U.Millimeters;
            DefaultUnits.Position = MachinePosition.Zero;
            DefaultUnits.Flood = GCodeDefinitions.SwitchState.Unknown;
            DefaultUnits.Mist = GCodeDefinitions.SwitchState.Unknown;
            DefaultUnits.Spindle = GCodeDefinitions.SpindleDirection.Unknown;
        }

        [Fact]
        public void CopiedCommandKeepsWhatWasChanged()
        {
            Cmd cmd = new Cmd(new State());
            cmd.X = 1;
            cmd.Z = 2;
            cmd.FeedRate = 300;
            cmd.Flood = true;
            cmd.Dwell = 0.5;
            cmd.Start();
            foreach (Cmd copy in new[] { new Cmd(cmd), cmd.Create() })
            {
                Assert.True(copy.AxisChange);
                Assert.Equal(AxisEnum.X | AxisEnum.Z, copy.AxisChangeValue);
                Assert.Equal(2.0, copy.Z);
                Assert.True(copy.FeedRateChange);
                Assert.True(copy.FloodChange);
                Assert.True(copy.DwellChange);
                Assert.True(copy.StartExec);
                Assert.False(copy.TraverseRateChange);
                Assert.False(copy.MistChange);
                Assert.False(copy.SpindleChange);
            }
        }

        [Fact]
        public void StateIsFilledFromTheMachineStatus()
        {
            DefaultUnits.Current = U.Inches;
            DefaultUnits.Position = new MachinePosition(25.4, -12.7, 2.54, 0, 0, 0, 0, 0, 0, U.Millimeters);
            DefaultUnits.Flood = GCodeDefinitions.SwitchState.On;
            DefaultUnits.Mist = GCodeDefinitions.SwitchState.Off;
            DefaultUnits.Spindle = GCodeDefinitions.SpindleDirection.CounterClockwise;
            State state = new State();
            state.LoadFromSource();
            Assert.Equal(UnitsEnum.Inches, state.Units);
            Assert.Equal(1.0, state.X, 9);
            Assert.Equal(-0.5, state.Y, 9);
            Assert.Equal(0.1, state.Z, 9);
            Assert.True(state.Flood);
            Assert.False(state.Mist);
            Assert.True(state.SpindleCCW);
            Assert.False(state.SpindleCW);
            DefaultUnits.Spindle = GCodeDefinitions.SpindleDirection.Clockwise;
            state.LoadFromSource();
            Assert.True(state.SpindleCW);
            Assert.False(state.SpindleCCW);

            Cmd cmd = new Cmd(state);
            Assert.Equal(1.0, cmd.X, 9);
            Assert.True(cmd.Flood);
            Assert.True(cmd.SpindleCW);
            Assert.False(cmd.AxisChange);
            Assert.False(cmd.FloodChange);
        }
    }
}
