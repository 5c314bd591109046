using System;
using System.Reflection;
using System.Windows.Forms;
using Constants;
using Xunit;

namespace Tests
{
    public class DialogTests
    {
        // Shows the dialog modally; once it is up, runs `type` (the user's typing) and presses OK, or Cancel.
        static DialogResult ShowAndClose(Form form, Action type = null, bool ok = true)
        {
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
            {
                type?.Invoke();
                ((Button)(ok ? form.AcceptButton : form.CancelButton)).PerformClick();
            }));
            return form.ShowDialog();
        }

        static T Box<T>(Form form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void Type(Form form, string name, decimal value) => Box<NumericUpDown>(form, name).Value = value;

        [Fact]
        public void OffsetDialogSignsTheChosenShift()
        {
            var dialog = new OffsetDialog();
            Assert.Equal(DialogResult.OK, ShowAndClose(dialog, () =>
            {
                Box<RadioButton>(dialog, "horizontalPositiveRadio").Checked = true;
                Type(dialog, "horizontalPositiveUpDown", 2.5m);
                Box<RadioButton>(dialog, "verticalNegativeRadio").Checked = true;
                Type(dialog, "verticalNegativeUpDown", 1.25m);
            }));
            Assert.Equal(2.5, dialog.HorizontalOffset);
            Assert.Equal(-1.25, dialog.VerticalOffset);
            var none = new OffsetDialog();
            Assert.Equal(DialogResult.Cancel, ShowAndClose(none, () => Type(none, "horizontalPositiveUpDown", 3m), ok: false));
            Assert.Equal(0.0, none.HorizontalOffset);
            Assert.Equal(0.0, none.VerticalOffset);
        }

        [Fact]
        public void RotateCropAndResizeDialogsReturnWhatIsTyped()
        {
            var rotate = new RotateDialog();
            Assert.Equal(DialogResult.OK, ShowAndClose(rotate, () => Type(rotate, "angleUpDown", -45.5m)));
            Assert.Equal(-45.5, rotate.RotationAngle);
            var crop = new CropDialog();
            Assert.Equal(DialogResult.OK, ShowAndClose(crop, () => { Type(crop, "topInsetUpDown", 3m); Type(crop, "bottomInsetUpDown", -2m); }));
            Assert.Equal(3.0, crop.TopInset);
            Assert.Equal(-2.0, crop.BottomInset);
            var resize = new ResizeDialog();
            Assert.Equal(DialogResult.OK, ShowAndClose(resize, () => { Type(resize, "widthUpDown", 100m); Type(resize, "heightUpDown", 50m); Type(resize, "depthUpDown", 5m); }));
            Assert.Equal(new[] { 100.0, 50.0, 5.0 }, new[] { resize.ResizeWidth, resize.ResizeHeight, resize.ResizeDepth });
        }

        [Fact]
        public void MeasureDialogShowsAndReturnsItsMargins()
        {
            var dialog = new MeasureDialog { LeftMargin = 5, TopMargin = 6, RightMargin = 7, BottomMargin = 8, ContentWidth = 200, ContentHeight = 100, GuidesEnabled = true };
            decimal shown = 0;
            Assert.Equal(DialogResult.OK, ShowAndClose(dialog, () =>
            {
                shown = Box<NumericUpDown>(dialog, "rightMarginUpDown").Value;
                Type(dialog, "contentHeightUpDown", 150m);
                Box<CheckBox>(dialog, "guidesCheckBox").Checked = false;
            }));
            Assert.Equal(7m, shown);
            Assert.Equal(new[] { 5.0, 6.0, 7.0, 8.0, 200.0, 150.0 }, new[] { dialog.LeftMargin, dialog.TopMargin, dialog.RightMargin, dialog.BottomMargin, dialog.ContentWidth, dialog.ContentHeight });
            Assert.False(dialog.GuidesEnabled);
        }

        [Fact]
        public void NameEntryFormReturnsTheTypedName()
        {
            var form = new NameEntryForm();
            Assert.Equal(DialogResult.OK, ShowAndClose(form, () => Box<TextBox>(form, "userNameTextBox").Text = "Ada"));
            Assert.Equal("Ada", form.UserName);
        }

        [Fact]
        public void OptionsFormShowsAndReturnsItsOptions()
        {
            var form = new OptionsForm { Units = GCodeDefinitions.Units.Inches, Option24 = true, Option42 = true, Value1 = 12.5, Length2 = new Length(3.25, DefaultUnits.Current), Count19 = 7, Text1 = "G21", Option25 = true, Group4Enabled = false };
            decimal shown = 0;
            Assert.Equal(DialogResult.OK, ShowAndClose(form, () => { shown = Box<NumericUpDown>(form, "numericUpDown1").Value; Type(form, "numericUpDown14", 4m); }));
            Assert.Equal(12.5m, shown);
            Assert.Equal(GCodeDefinitions.Units.Inches, form.Units);
            Assert.True(form.Option24 && form.Option42);
            Assert.Equal(new[] { 12.5, 3.25, 4.0 }, new[] { form.Value1, form.Length2.Value, form.Value14 });
            Assert.Equal(7, form.Count19);
            Assert.Equal("G21", form.Text1);
            Assert.False(form.Option25);
        }

        [Fact]
        public void OptionsFormHoldsValuesToTheBoxRange()
        {
            var form = new OptionsForm { Value1 = 1e9, Value3 = -5, Length2 = new Length(-1e9, DefaultUnits.Current), Count19 = 5000 };
            Assert.Equal(100000.0, form.Value1);
            Assert.Equal(0.0, form.Value3);
            Assert.Equal(-10000.0, form.Length2.Value);
            Assert.Equal(1000, form.Count19);
        }

        [Fact]
        public void PositionAndVectorFormsShowAndReturnTheirCoordinates()
        {
            var form = new PositionForm { Position = new MachinePosition(1, 2, 3, 4, 5, 6, 7, 8, 9, GCodeDefinitions.Units.Inches) };
            Assert.Equal(DialogResult.OK, ShowAndClose(form, () => Type(form, "numericUpDownW", -9.5m)));
            MachinePosition position = form.Position;
            Assert.Equal(new[] { 1.0, 2, 3, 4, 5, 6, 7, 8, -9.5 }, new[] { position.X, position.Y, position.Z, position.A, position.B, position.C, position.U, position.V, position.W });
            Assert.Equal(GCodeDefinitions.Units.Inches, position.Units);
            var vector = new VectorForm { Vector = new Vector3(1.5, -2, 3, DefaultUnits.Current) };
            Assert.Equal(DialogResult.OK, ShowAndClose(vector, () => Type(vector, "numericUpDownZ", 4m)));
            Assert.Equal(new[] { 1.5, -2, 4 }, new[] { vector.Vector.GetX(DefaultUnits.Current), vector.Vector.GetY(DefaultUnits.Current), vector.Vector.GetZ(DefaultUnits.Current) });
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void MachineSettingsFormKeepsEachMode(int value)
        {
            var mode = (JobType)value; // Isolation, Engrave, Outline, None
            var form = new MachineSettingsForm { Mode = mode, FirstValue = new Length(2.5, DefaultUnits.Current), FourteenthValue = new Length(1e9, DefaultUnits.Current), SeventhValue = 3, IsCheckedR = true };
            Assert.Equal(DialogResult.OK, ShowAndClose(form, () => Type(form, "fifteenthValueNumericUpDown", 8m)));
            Assert.Equal(mode, form.Mode);
            Assert.Equal(new[] { 2.5, 10000 }, new[] { form.FirstValue.Value, form.FourteenthValue.Value });
            Assert.Equal(new[] { 3, 8 }, new[] { form.SeventhValue, form.FifteenthValue });
            Assert.True(form.IsCheckedR);
        }

        [Fact]
        public void ProgramOptionsFormReturnsWhatIsChosen()
        {
            var form = new ProgramOptionsForm();
            Assert.Equal(AxisLimit.Min, form.Mode);
            Assert.Equal(DialogResult.OK, ShowAndClose(form, () =>
            {
                Type(form, "startPointNumericUpDown", -5m);
                Type(form, "stepNumericUpDown", 0.5m);
                Box<CheckBox>(form, "reversedCheckBox").Checked = true;
                Box<RadioButton>(form, "radioButton5").Checked = true;
            }));
            Assert.Equal(new[] { -5.0, 0.5 }, new[] { form.StartPoint.Value, form.Step.Value });
            Assert.True(form.IsReversed);
            Assert.Equal(AxisLimit.Hard, form.Mode);
        }

        [Fact]
        public void ValueInputMarginAndUnitConverterFormsReturnTheirValues()
        {
            var input = new ValueInputForm { Amount = 12.5m, Duration = new Length(4, DefaultUnits.Current) };
            Assert.Equal(DialogResult.OK, ShowAndClose(input));
            Assert.Equal(12.5m, input.Amount);
            Assert.Equal(4.0, input.Duration.Value);
            var margins = new MarginEditorForm { LeftCount = 3, LeftOrigin = new Length(1, GCodeDefinitions.Units.Inches), RightCount = 4, RightOrigin = new Length(-2, GCodeDefinitions.Units.Millimeters) };
            Assert.Equal(DialogResult.OK, ShowAndClose(margins));
            Assert.Equal(new[] { 3, 4 }, new[] { margins.LeftCount, margins.RightCount });
            Assert.Equal(new[] { 25.4, -2 }, new[] { margins.LeftOrigin.Value, margins.RightOrigin.Value });
            var converter = new UnitConverterForm();
            Assert.Equal(DialogResult.Cancel, ShowAndClose(converter, () => Type(converter, "offsetNumericUpDown", 7.5m), ok: false));
            Assert.Equal(7.5, converter.OffsetPoint.Value);
        }
    }
}
