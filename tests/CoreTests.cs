using System;
using System.Globalization;
using System.Threading;
using Constants;
using IxvoRo.Scripts;
using Xunit;
using U = Constants.GCodeDefinitions.Units;
using Code = Constants.GCodeDefinitions.CommandCode;

namespace Tests
{
    // The core types through the forms their callers use: the script interface, the settings reader, the program listing.
    public class CoreTests : IDisposable
    {
        private readonly IxvoRo.Setting settings = new IxvoRo.Setting();

        public CoreTests()
        {
            settings.Units = U.Millimeters;
            DefaultUnits.Settings = settings;
            DefaultUnits.Current = U.Millimeters;
            DefaultUnits.SpeedOverride = false;
        }

        public void Dispose()
        {
            DefaultUnits.Settings = null;
            DefaultUnits.Current = U.Millimeters;
            DefaultUnits.SpeedOverride = false;
        }

        private static MachinePosition At(double x, double y, double z) => new MachinePosition(x, y, z, 0, 0, 0, 0, 0, 0, U.Millimeters);

        [Fact]
        public void MillimetresAndInchesConvert()
        {
            Assert.Equal(1.0, new Length(25.4, U.Millimeters).ConvertTo(U.Inches).Value, 9);
            Assert.Equal(50.8, (double)new Length(2, U.Inches).ConvertTo(U.Millimeters), 9);
            Assert.Equal(U.Inches, new Length(25.4, U.Millimeters).ConvertTo(U.Inches).Units);
            // speeds scale like lengths; angles, steps and plain numbers keep their value
            Assert.Equal(10.0, new Length(254, U.mms).ConvertTo(U.Inches).Value, 9);
            Assert.Equal(90.0, new Length(90, U.deg).ConvertTo(U.Inches).Value, 9);
            Assert.Equal(400.0, new Length(400, U.spu).ConvertTo(U.Millimeters).Value, 9);
        }

        [Fact]
        public void TlIsTheConfiguredLinearUnit()
        {
            settings.Units = U.Inches;
            Assert.Equal(25.4, new Length(1, U.tl).ConvertTo(U.Millimeters).Value, 9);
            Assert.Equal(2.0, new Length(50.8, U.Millimeters).ConvertTo(U.tl).Value, 9);
            settings.Units = U.Millimeters;
            Assert.Equal(1.0, new Length(1, U.tl).ConvertTo(U.Millimeters).Value, 9);
            DefaultUnits.Settings = null;
            Assert.Equal(3.0, new Length(3, U.tl).ConvertTo(U.Millimeters).Value, 9);
        }

        [Fact]
        public void LengthArithmeticWorksInTheFirstOperandsUnit()
        {
            Length sum = Length.Add(new Length(10, U.Millimeters), new Length(1, U.Inches));
            Assert.Equal(35.4, sum.Value, 9);
            Assert.Equal(U.Millimeters, sum.Units);
            Assert.Equal(0.5, Length.Subtract(new Length(1, U.Inches), new Length(12.7, U.Millimeters)).Value, 9);
        }

        [Fact]
        public void ASettingsValueParsesInvariantlyAndReadsBackInAnyUnit()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Length value = Length.Convert("12.5");
                Assert.Equal(12.5, (double)value, 9);
                Assert.Equal(12.5, value.ConvertTo(U.Inches).Value, 9);
                Assert.Equal(12.5, value.ConvertTo(U.mms).Value, 9);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Throws<FormatException>(() => Length.Convert("twelve"));
        }

        [Fact]
        public void SpeedOverrideReplacesFeedAndTraverseUnlessFeedOnly()
        {
            settings.Feed = new Length(100, U.mms);
            settings.Traverse = new Length(1000, U.mms);
            DefaultUnits.SpeedOverride = true;
            DefaultUnits.SpeedOverrideValue = new Length(50, U.mms);
            State state = new State();
            state.LoadFromSource();
            Assert.Equal(50.0, state.FeedRate, 9);
            Assert.Equal(50.0, state.TraverseRate, 9);
            settings.SpeedOverrideFeedOnly = true;
            state.LoadFromSource();
            Assert.Equal(50.0, state.FeedRate, 9);
            Assert.Equal(1000.0, state.TraverseRate, 9);
        }

        [Fact]
        public void ListingShowsACommandAndItsPosition()
        {
            Move2 motion = new Move2 { Kind = Code.TRAVERSE_STRAIGHT, path = At(7, 8, 9) };
            Assert.Equal("TRAVERSE_STRAIGHT   p:X7.00 Y8.00 Z9.00", motion.ToString());
            Assert.Equal("SET_OUTPUT", new Move2 { Kind = Code.SET_OUTPUT }.ToString());
        }

        [Fact]
        public void KindTestsClassifyCommands()
        {
            Move2 arc = new Move2 { Kind = Code.FEED_ARC, Target = new ArcMotion() };
            Assert.True(arc.IsMotion && arc.IsArc && arc.IsFeed && arc.IsPositional);
            Assert.False(arc.IsStraight || arc.IsTraverse);
            Assert.True(new Move2 { Kind = Code.SET_OUTPUT_I2C }.IsSetOutput);
            Assert.True(new Move2 { Kind = Code.MESSAGE }.IsPause);
            Assert.False(new Move2 { Kind = Code.SET_OUTPUT }.IsPositional);
        }

        [Fact]
        public void AToolChangePausesAndMovesOnlyAsSet()
        {
            Move2 change = new Move2 { Kind = Code.CHANGE_TOOL };
            settings.ToolChange_Pause = false;
            settings.ToolChange_PauseSpindle = false;
            settings.ToolChange_Pos = ToolChangePosition.NotSet;
            Assert.False(change.IsPause);
            Assert.False(change.IsPositional);
            settings.ToolChange_PauseSpindle = true;
            settings.ToolChange_Pos = ToolChangePosition.AtG28;
            Assert.True(change.IsPause);
            Assert.True(change.IsPositional);
        }

        [Fact]
        public void ChangingTheKindDropsTheLabelFromACopyOfTheOptions()
        {
            Move2 move = new Move2();
            ShapeStyle labelled = move.Options;
            labelled.label = "N10";
            move.Kind = Code.FEED_STRAIGHT;
            Assert.Null(move.Options.label);
            Assert.NotSame(labelled, move.Options);
            Assert.Equal("N10", labelled.label);
        }
    }
}
