using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Constants;
using Xunit;

namespace Tests
{
    // The screens' own behaviour: the settings tab lookup, the program tree and the camera frames.
    public class ScreensTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void SettingsTabIsFoundByItsNameAndFollowsTheLastChangedSetting()
        {
            using (SettingsForm3 form = new SettingsForm3())
            {
                Assert.NotNull(form.Settings);
                Assert.Null(form.ActiveTabName);
                form.ActiveTabName = "Page 7";
                Assert.Equal("Page 7", form.ActiveTabName);
                form.ActiveTabName = "No such page";
                Assert.Null(form.ActiveTabName);
                CheckBox box = new CheckBox();
                GroupBox group = new GroupBox();
                group.Controls.Add(box);
                form.MainTabs.TabPages[11].Controls.Add(group);
                Field<EventHandler>(form, "changedHandler")(box, EventArgs.Empty);
                Assert.Equal("Page 12", form.ActiveTabName);
            }
        }

        [Fact]
        public void SelectedTreeNodeShowsItsPathAndDetails()
        {
            using (TreeBrowserForm form = new TreeBrowserForm())
            {
                form.Show();
                TreeView tree = Field<TreeView>(form, "treeView");
                TreeNode move = tree.Nodes.Add("Program").Nodes.Add("G1 X10");
                move.Tag = "feed 300";
                tree.SelectedNode = move;
                Assert.Equal("Program\\G1 X10", Field<TextBox>(form, "textBox1").Text);
                Assert.Equal("feed 300", Field<TextBox>(form, "textBox2").Text);
            }
        }

        [Fact]
        public void CameraCallbackHandsOnTheFrameBytes()
        {
            byte[] received = null;
            PaletteForm.EventRelay relay = new PaletteForm.EventRelay((size, data) => received = data);
            byte[] frame = { 1, 2, 3, 4 };
            IntPtr buffer = Marshal.AllocHGlobal(frame.Length);
            try
            {
                Marshal.Copy(frame, 0, buffer, frame.Length);
                Assert.Equal(0, relay.BufferCB(0, buffer, frame.Length));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            Assert.Equal(frame, received);
        }
    }
}
