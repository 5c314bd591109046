using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Constants;
using IxvoRo;
using Xunit;

namespace Tests
{
    public class SettingsTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            Directory.CreateDirectory(folder);
            // What the program's start hands out: the services the status properties read while saving.
            SetAppState("pathResolver", new ResourceIndex());
            SetAppState("scheduler", new MotionController());
            SetAppState("probeService", new ProbeService());
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static void SetAppState(string field, object value)
        {
            typeof(AppState).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        private static object Saved(object value)
        {
            if (value is Length)
                return System.Tuple.Create(((Length)value).Value, ((Length)value).Units);
            if (value is System.Collections.ICollection)
                return ((System.Collections.ICollection)value).Count;
            return value;
        }

        [Fact]
        public void DefaultsAndChangedValuesSurviveSaveAndLoad()
        {
            string file = Path.Combine(folder, "Settings.xml");
            Setting setting = new Setting();
            setting.Description = "Router 600";
            setting.Feed = new Length(12.5, setting.Feed.Units);
            setting.Units = GCodeDefinitions.Units.Inches;
            setting.RecentFiles.Add("/tmp/part.nc");
            Tool tool = new Tool();
            tool.Number = 3;
            tool.Name = "V-bit";
            tool.Shape = ToolType.VBit;
            setting.Tools.Add(tool);

            Assert.True(setting.Save(file));
            Setting loaded = Setting.Load(file);

            Assert.True(loaded.Valid);
            Assert.Equal(file, loaded.Filename);
            foreach (FieldInfo field in typeof(Setting).GetFields().Where(f => !f.IsDefined(typeof(XmlIgnoreAttribute), false)))
                Assert.True(Equals(Saved(field.GetValue(setting)), Saved(field.GetValue(loaded))), field.Name);
            Assert.Equal("/tmp/part.nc", loaded.RecentFiles.Single());
            Assert.Equal(3, loaded.Tools.Single().Number);
            Assert.Equal("V-bit", loaded.Tools.Single().Name);
            Assert.Equal(ToolType.VBit, loaded.Tools.Single().Shape);
        }

        [Fact]
        public void MissingFileGivesTheDefaultsNotValid()
        {
            Setting loaded = Setting.Load(Path.Combine(folder, "none.xml"));

            Assert.False(loaded.Valid);
            Assert.Null(loaded.Filename);
            Assert.Equal(new Setting().NetworkPort, loaded.NetworkPort);
        }

        [Fact]
        public void ValueThatCannotBeParsedIsSkippedAndTheRestLoads()
        {
            string file = Path.Combine(folder, "Settings.xml");
            Setting setting = new Setting();
            Assert.True(setting.Save(file));
            string text = File.ReadAllText(file);
            text = text.Replace("<NetworkPort>" + setting.NetworkPort + "</NetworkPort>", "<NetworkPort>port</NetworkPort>");
            text = text.Replace("<Units>" + setting.Units + "</Units>", "<Units>furlong</Units>");
            text = Regex.Replace(text, @"<Notes>\s*</Notes>", "<Notes>kept</Notes>");
            text = text.Replace("<NumberOfAxes>" + setting.NumberOfAxes + "</NumberOfAxes>", "<NumberOfAxes>6</NumberOfAxes>");
            File.WriteAllText(file, text);

            Setting loaded = Setting.Load(file);

            Assert.True(loaded.Valid);
            Assert.Equal(setting.NetworkPort, loaded.NetworkPort);
            Assert.Equal(setting.Units, loaded.Units);
            Assert.Equal("kept", loaded.Notes);
            Assert.Equal(6, loaded.NumberOfAxes);
        }

        [Fact]
        public void SaveKeepsTheOldFileAsBackup()
        {
            string file = Path.Combine(folder, "Settings.xml");
            Setting setting = new Setting();
            setting.Valid = true;
            setting.Description = "first";
            Assert.True(setting.Save(file));
            setting.Description = "second";
            Assert.True(setting.Save(file));

            Assert.Equal("first", Setting.Load(file + ".bak").Description);
            Assert.Equal("second", Setting.Load(file).Description);
        }

        [Fact]
        public void SetAxisOffsetKeepsLinearAxesInTheLinearUnitAndHandsTheOffsetOn()
        {
            ProbeService probe = new ProbeService();
            SetAppState("probeService", probe);
            Setting setting = new Setting();

            setting.SetAxisOffset(new MachinePosition(1, 2, 3, 90, 0, 0, 0, 0, 0, GCodeDefinitions.Units.Inches));

            Assert.Equal(GCodeDefinitions.Units.tl, setting.Axis1Offset.Units);
            Assert.Equal(25.4, setting.Axis1Offset.Value, 6);
            Assert.Equal(76.2, setting.Axis3Offset.Value, 6);
            Assert.Equal(90, setting.Axis4Offset.Value, 6);
            Assert.Equal(25.4, ((PositionCommand)probe.Outgoing.Single()).Position.X, 6);
        }
    }
}
