using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Constants;
using Xunit;

namespace Tests
{
    // The main window's own controls, driven the way the user drives them: typed characters, clicks, slider moves.
    public class ControlsTests
    {
        private static void Type(Control box, string keys)
        {
            MethodInfo wndProc = box.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in keys)
            {
                object[] args = { Message.Create(box.Handle, 258, (IntPtr)c, IntPtr.Zero) };
                wndProc.Invoke(box, args);
            }
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void NumericBoxRefusesLettersAndCommitsOnEnter()
        {
            using (ColoredTextBox box = new ColoredTextBox())
            {
                List<double> committed = new List<double>();
                box.Committed += (sender, num) => committed.Add(num);
                Type(box, "-1a2,5x");
                Assert.Equal("-12,5", box.Text);
                Assert.Empty(committed);
                Type(box, "\r");
                Assert.Equal(new[] { -12.5 }, committed);
            }
        }

        [Fact]
        public void PositionRowShowsItsAxisAndCommitsTypedNumber()
        {
            using (OptionGroup group = new OptionGroup())
            {
                OptionItem row = group.SecondOption;
                Assert.Equal(MachinePosition.GetAxisName(row.Value).Trim('\0'), row.Editor.CaptionLabel.Text);
                object sender = null;
                double value = 0;
                group.Changed += (s, num) => { sender = s; value = num; };
                Type(row.Editor.Input, "2.5\r");
                Assert.Same(row, sender);
                Assert.Equal(2.5, value);
                Click(row.Radio);
                Click(group.FifthOption.Radio);
                Assert.True(group.FifthOption.Radio.Checked && !row.Radio.Checked);
            }
        }

        [Fact]
        public void SpindleSelectorRaisesItsChange()
        {
            RadioSelectorHost host = new RadioSelectorHost();
            int changes = 0;
            host.SelectionChanged += (s, e) => changes++;
            host.Radio.Selection = GCodeDefinitions.SpindleDirection.CounterClockwise;
            Assert.Equal(0, changes);
            ((RadioButton)host.Radio.Controls[0]).Checked = true;
            Assert.Equal(GCodeDefinitions.SpindleDirection.Clockwise, host.Radio.Selection);
            Assert.Equal(1, changes);
            host.Dispose();
        }

        [Fact]
        public void SliderRaisesValueChangedUntilUnsubscribed()
        {
            LayoutController slider = new LayoutController();
            int changes = 0;
            slider.ValueChanged += (s, e) => { Assert.Same(slider, s); changes++; };
            slider.TrackBarControl.Value = 5;
            Assert.Equal(1, changes);
            typeof(LayoutController).GetMethod("OnUnsubscribeControlEvents", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { slider.TrackBarControl });
            slider.TrackBarControl.Value = 6;
            Assert.Equal(1, changes);
            slider.Dispose();
        }

        [Fact]
        public void StatePanelSelectsTheClickedLabel()
        {
            using (StateLabelPanel panel = new StateLabelPanel())
            {
                List<StateLabelPanel.LabelState> states = new List<StateLabelPanel.LabelState>();
                panel.StateChanged += states.Add;
                Click(panel.Controls[1]);
                Click(panel.Controls[1]);
                Click(panel.Controls[2]);
                Assert.Equal(new[] { StateLabelPanel.LabelState.Middle, StateLabelPanel.LabelState.Right }, states.ToArray());
            }
        }

        [Fact]
        public void FontPickerRaisesFontChangedOnlyWhenTheUserPicks()
        {
            FontPickerHost picker = new FontPickerHost();
            ComboBox box = (ComboBox)picker.Control;
            IntPtr handle = box.Handle;
            int changes = 0;
            picker.FontChanged += (s, e) => changes++;
            FontFamily family = ((Font)box.Items[box.Items.Count - 1]).FontFamily;
            picker.SelectedFont = family;
            Assert.Equal(family.Name, picker.SelectedFont.Name);
            Assert.Equal(0, changes);
            box.SelectedIndex = 0;
            Assert.Equal(1, changes);
            picker.Dispose();
        }

        [Fact]
        public void LedBlinksBetweenItsColours()
        {
            using (ColorIndicator led = new ColorIndicator())
            {
                led.Intervals = new int[0];
                led.Blinking = true;
                Assert.False(led.Blinking);
                led.Intervals = new[] { 10 };
                led.Blinking = true;
                Assert.Equal(ColorIndicator.IndicatorMode.Tertiary, led.Mode);
                DateTime end = DateTime.Now.AddSeconds(5);
                while (led.Mode == ColorIndicator.IndicatorMode.Tertiary && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
                Assert.Equal(ColorIndicator.IndicatorMode.Primary, led.Mode);
            }
        }

        [Fact]
        public void TexturedPanelPaintsItsTexture()
        {
            using (Bitmap texture = new Bitmap(8, 8))
            using (TexturedPanel panel = new TexturedPanel { Size = new Size(40, 30) })
            using (Bitmap shot = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(texture))
                {
                    g.Clear(Color.Red);
                    g.FillRectangle(Brushes.Blue, 0, 0, 2, 8);
                }
                panel.TextureImage = texture;
                panel.DrawToBitmap(shot, new Rectangle(0, 0, 40, 30));
                Assert.Equal(Color.Blue.ToArgb(), shot.GetPixel(0, 15).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(20, 15).ToArgb());
            }
        }
    }
}
