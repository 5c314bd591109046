using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class OptionItem : UserControl
	{
		private AxisId value;
		private IContainer components;
		private ColoredTextInput editor;
		private RadioButton radio;
		public OptionItem()
		{
			InitializeComponent();
			Editor.Committed += new ColoredTextBox.CommittedHandler(EditorCommitted);
		}
		public event ColoredTextBox.CommittedHandler Changed;
		public event EventHandler Clicked;
		protected override void OnSizeChanged(EventArgs e)
		{
			IntPtr handle = Handle;
			BeginInvoke(new EventHandler(ArrangeControls), this, e);
		}
		public override string Text
		{
			get
			{
				return editor.Text;
			}
			set
			{
				editor.Text = value;
			}
		}
		public override bool Focused
		{
			get
			{
				return editor.Focused;
			}
		}
		public ColoredTextInput Editor
		{
			get
			{
				return editor;
			}
			set
			{
				editor = value;
			}
		}
		public RadioButton Radio
		{
			get
			{
				return radio;
			}
			set
			{
				radio = value;
			}
		}
		public AxisId Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
				string text = MachinePosition.GetAxisName(this.value);
				editor.CaptionLabel.Text = text.Trim('\0');
			}
		}
		private void ArrangeControls(object sender, EventArgs e)
		{
			radio.SetBounds(0, 0, radio.Width, Height);
			editor.SetBounds(radio.Width, 0, Width - radio.Width, Height);
			base.OnSizeChanged(e);
		}
		private void EditorCommitted(object sender, double num)
		{
			if (Changed != null)
			{
				Changed(this, num);
			}
		}
		private void RadioClick(object sender, EventArgs e)
		{
			if (Clicked != null)
			{
				Clicked(this, e);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
