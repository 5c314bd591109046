using System;
using System.Drawing;
using System.Windows.Forms;

namespace Constants {
	// The layout of the dialogs' designer parts: boxes in a grid of cells, OK and Cancel below them.
	internal static class DialogLayout {
		public static T Place<T>(Control parent, T control, int column, int row, string text = null) where T : Control {
			control.Location = new Point(12 + column * 130, (parent is GroupBox ? 20 : 12) + row * 28);
			control.Width = 120;
			if (text != null)
				control.Text = text;
			parent.Controls.Add(control);
			return control;
		}

		// Mono's NumericUpDown doesn't count the first change of an unedited box as a user edit, so Value would ignore a one-key entry.
		private sealed class TypedNumericUpDown : NumericUpDown {
			protected override void OnTextChanged(EventArgs e) {
				if (ContainsFocus)
					UserEdit = true;
				base.OnTextChanged(e);
			}
		}

		public static NumericUpDown UpDown(Control parent, int column, int row, decimal minimum, decimal maximum, int decimals) {
			NumericUpDown box = Place(parent, new TypedNumericUpDown(), column, row);
			box.Minimum = minimum;
			box.Maximum = maximum;
			box.DecimalPlaces = decimals;
			return box;
		}

		public static GroupBox Group(Control parent, int column, int row, int columns, int rows, string text) {
			GroupBox box = Place(parent, new GroupBox(), column, row, text);
			box.Size = new Size(columns * 130 + 12, rows * 28 + 28);
			return box;
		}

		public static CheckBox Check(Control parent, int column, int row, string text) => Place(parent, new CheckBox(), column, row, text);

		public static RadioButton Radio(Control parent, int column, int row, string text) => Place(parent, new RadioButton(), column, row, text);

		public static void AddButtons(Form form, string title, out Button ok) {
			ok = new Button();
			Finish(form, title, ok, null);
		}

		public static void AddButtons(Form form, string title, out Button ok, out Button cancel) {
			ok = new Button();
			cancel = new Button();
			Finish(form, title, ok, cancel);
		}

		private static void Finish(Form form, string title, Button ok, Button cancel) {
			int right = 250, bottom = 0;
			foreach (Control control in form.Controls) {
				right = Math.Max(right, control.Right);
				bottom = Math.Max(bottom, control.Bottom);
			}
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(right - 75, bottom + 12, 75, 23);
			form.Controls.Add(ok);
			form.AcceptButton = ok;
			if (cancel != null) {
				ok.Left -= 81;
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(right - 75, bottom + 12, 75, 23);
				form.Controls.Add(cancel);
				form.CancelButton = cancel;
			}
			form.Text = title;
			form.ClientSize = new Size(right + 12, bottom + 47);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MaximizeBox = false;
			form.MinimizeBox = false;
			form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
