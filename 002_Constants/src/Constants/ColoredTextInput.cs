using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class ColoredTextInput : UserControl
	{
		private Color accentColor;
		private IContainer components;
		private Label captionLabel;
		private ColoredTextBox input;
		private Color borderColor = SystemColors.Window;
		private Color focusColor = SystemColors.WindowFrame;
		private Color hoverColor = Color.FromArgb(121, 192, 255);
		private Color fillColor = Color.Gray;
		public ColoredTextInput()
		{
			InitializeComponent();
			captionLabel.Location = new Point(0, 0);
			captionLabel.Parent = input;
			input.Committed += new ColoredTextBox.CommittedHandler(InputCommitted);
			input.Enter += InputEnter;
			input.Leave += InputLeave;
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			IntPtr handle = Handle;
			BeginInvoke(new EventHandler(ArrangeControls), this, e);
		}
		public override bool Focused
		{
			get
			{
				return input.Focused;
			}
		}
		public override string Text
		{
			get
			{
				return input.Text;
			}
			set
			{
				input.Text = value;
				captionLabel.Invalidate();
				input.Invalidate();
			}
		}
		public ColoredTextBox Input
		{
			get
			{
				return input;
			}
			set
			{
				input = value;
			}
		}
		public Label CaptionLabel
		{
			get
			{
				return captionLabel;
			}
			set
			{
				captionLabel = value;
			}
		}
		public Color BorderColor
		{
			get
			{
				return borderColor;
			}
			set
			{
				borderColor = value;
				input.BackColor = borderColor;
			}
		}
		public Color FocusColor
		{
			get
			{
				return focusColor;
			}
			set
			{
				focusColor = value;
				input.FocusColor = focusColor;
			}
		}
		public Color HoverColor
		{
			get
			{
				return hoverColor;
			}
			set
			{
				hoverColor = value;
				input.HoverColor = hoverColor;
			}
		}
		public Color FillColor
		{
			get
			{
				return fillColor;
			}
			set
			{
				fillColor = value;
			}
		}
		public bool Selectable
		{
			get
			{
				return input.Selectable;
			}
			set
			{
				input.Selectable = value;
			}
		}
		public event ColoredTextBox.CommittedHandler Committed;
		private void ArrangeControls(object sender, EventArgs e)
		{
			input.SetBounds(0, 0, Width, Height);
			captionLabel.Height = input.ClientSize.Height;
			base.OnSizeChanged(e);
		}
		private void InputCommitted(object sender, double num)
		{
			if (Committed != null)
			{
				Committed(this, num);
			}
		}
		private void InputEnter(object sender, EventArgs e)
		{
			input.Highlighted = true;
		}
		private void InputLeave(object sender, EventArgs e)
		{
			input.Highlighted = false;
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
