using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Constants;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        private static T Get<T>(MainForm2 form, string name)
        {
            return (T)typeof(MainForm2).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static string Program(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".nc");
            File.WriteAllLines(path, lines);
            return path;
        }

        // Hands a path to the window as a second instance would: the copy-data message.
        private static void CopyData(MainForm2 form, string path)
        {
            WindowNative.LocalBuffer buffer = new WindowNative.LocalBuffer();
            buffer.Handle = Marshal.StringToHGlobalAuto(path);
            IntPtr data = Marshal.AllocHGlobal(Marshal.SizeOf(buffer));
            Marshal.StructureToPtr(buffer, data, false);
            object[] args = { Message.Create(form.Handle, 74, IntPtr.Zero, data) };
            typeof(MainForm2).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            Marshal.FreeHGlobal(data);
            Marshal.FreeHGlobal(buffer.Handle);
        }

        [Fact]
        public void MainShowsTheWindowOpensTheFileAndSavesTheSettingsOnClose()
        {
            string file = Program("G21", "G0 X1", "M30");
            bool shown = false;
            int lines = -1;
            string title = null;
            Timer timer = new Timer { Interval = 200 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                MainForm2 form = AppState.Reporter;
                if (form != null && form.Visible && (Get<ListView>(form, "listView1").Items.Count > 0 || ++ticks > 50))
                {
                    timer.Stop();
                    shown = true;
                    lines = Get<ListView>(form, "listView1").Items.Count;
                    title = form.Text;
                    form.Close();
                }
            };
            timer.Start();
            AppState.Main(new[] { file });
            Assert.True(shown);
            Assert.Equal(3, lines);
            Assert.Contains(Path.GetFileName(file), title);
            Assert.True(AppState.Reporter.IsDisposed);
            string saved = File.ReadAllText(DefaultUnits.Settings.Filename);
            Assert.Contains(file, saved);
        }

        [Fact]
        public void OpenProgramListsTheLinesAndRecordsTheFile()
        {
            DefaultUnits.Settings = new IxvoRo.Setting();
            string first = Program("G21", "G1 X10 Y5 F300", "M30");
            string second = Program("G20");
            using (MainForm2 form = new MainForm2())
            {
                form.OpenProgram(first, (Stream)null, true, false, default(SpeedStep));
                form.OpenProgram(second, (Stream)null, true, false, default(SpeedStep));
                form.OpenProgram(first, (Stream)null, true, false, default(SpeedStep));
                ListView list = Get<ListView>(form, "listView1");
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("2", list.Items[1].SubItems[0].Text);
                Assert.Equal("G1 X10 Y5 F300", list.Items[1].SubItems[1].Text);
                Assert.EndsWith(Path.GetFileName(first), form.Text);
                Assert.Equal(first, DefaultUnits.Settings.LastFileOpen);
                Assert.Equal(new[] { first, second }, DefaultUnits.Settings.RecentFiles);
                form.OpenProgram("stream.nc", new MemoryStream(new byte[] { (byte)'M', (byte)'3', (byte)'0' }), false, false, default(SpeedStep));
                Assert.Equal("M30", list.Items[0].SubItems[1].Text);
                Assert.Single(list.Items);
                Assert.Equal(first, DefaultUnits.Settings.LastFileOpen);
            }
        }

        [Fact]
        public void AHandedOverPathIsOpenedWhenItExistsElseRetriedThenReported()
        {
            DefaultUnits.Settings = new IxvoRo.Setting();
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".nc");
            using (MainForm2 form = new MainForm2())
            {
                ListView list = Get<ListView>(form, "listView1");
                CopyData(form, missing);
                Assert.Empty(list.Items);
                Assert.Equal(missing, form.LoadFile);
                Assert.True(Get<Timer>(form, "timer1").Enabled);

                File.WriteAllLines(missing, new[] { "G0 X0", "M30" });
                typeof(MainForm2).GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(2, list.Items.Count);
                Assert.Null(form.LoadFile);
                Assert.Equal(missing, DefaultUnits.Settings.LastFileOpen);

                string gone = missing + ".gone";
                form.OpenProgram(gone, false);
                Assert.Null(form.LoadFile);
                Assert.Equal(2, list.Items.Count);
                Assert.Contains("not found", Get<ToolStripStatusLabel>(form, "statusLabel1").Text);

                for (int i = 0; i < 10; i++)
                {
                    form.OpenProgram(gone, true);
                    Assert.Equal(gone, form.LoadFile);
                }
                form.OpenProgram(gone, true);
                Assert.Null(form.LoadFile);

                string other = Program("G20", "G0 Z1", "M30");
                CopyData(form, other);
                Assert.Equal(3, list.Items.Count);
                Assert.EndsWith(Path.GetFileName(other), form.Text);
            }
        }
    }
}
