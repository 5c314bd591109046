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
                if (ok)
                    ((Button)form.AcceptButton).PerformClick();
                else if (form.CancelButton != null)
                    ((Button)form.CancelButton).PerformClick();
                else
                    form.Close();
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
        public void LayoutDialogClosesWithOkOrCancel()
        {
            Assert.Equal(DialogResult.OK, ShowAndClose(new LayoutDialog()));
            Assert.Equal(DialogResult.Cancel, ShowAndClose(new LayoutDialog(), ok: false));
        }
    }
}
