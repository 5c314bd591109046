using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class OptionGroup : UserControl
	{
		private IContainer components;
		private Panel panel;
		private OptionItem firstOption;
		private OptionItem secondOption;
		private OptionItem thirdOption;
		private OptionItem fourthOption;
		private OptionItem fifthOption;
		private OptionItem sixthOption;
		private OptionItem seventhOption;
		private OptionItem eighthOption;
		private OptionItem ninthOption;
		public OptionGroup()
		{
			InitializeComponent();
		}
		public event ColoredTextBox.CommittedHandler Changed;
		public event EventHandler Clicked;
		protected override void OnSizeChanged(EventArgs e)
		{
			IntPtr handle = Handle;
			BeginInvoke(new EventHandler(ArrangeOptions), this, e);
		}
		public OptionItem NinthOption
		{
			get
			{
				return ninthOption;
			}
			set
			{
				ninthOption = value;
			}
		}
		public OptionItem FourthOption
		{
			get
			{
				return fourthOption;
			}
			set
			{
				fourthOption = value;
			}
		}
		public OptionItem SixthOption
		{
			get
			{
				return sixthOption;
			}
			set
			{
				sixthOption = value;
			}
		}
		public OptionItem SeventhOption
		{
			get
			{
				return seventhOption;
			}
			set
			{
				seventhOption = value;
			}
		}
		public OptionItem EighthOption
		{
			get
			{
				return eighthOption;
			}
			set
			{
				eighthOption = value;
			}
		}
		public OptionItem FifthOption
		{
			get
			{
				return fifthOption;
			}
			set
			{
				fifthOption = value;
			}
		}
		public OptionItem SecondOption
		{
			get
			{
				return secondOption;
			}
			set
			{
				secondOption = value;
			}
		}
		public OptionItem ThirdOption
		{
			get
			{
				return thirdOption;
			}
			set
			{
				thirdOption = value;
			}
		}
		public OptionItem FirstOption
		{
			get
			{
				return firstOption;
			}
			set
			{
				firstOption = value;
			}
		}
		private void ArrangeOptions(object sender, EventArgs e)
		{
			int height = panel.ClientSize.Height / panel.Controls.Count;
			for (int i = 0; i < panel.Controls.Count; i++)
			{
				panel.Controls[i].SetBounds(0, i * height, panel.ClientSize.Width, height);
			}
			base.OnSizeChanged(e);
		}
		private void OptionChanged(object sender, double num)
		{
			if (Changed != null)
			{
				Changed(sender, num);
			}
		}
		private void OptionClicked(object sender, EventArgs e)
		{
			foreach (OptionItem option in panel.Controls)
			{
				option.Radio.Checked = option == sender;
			}
			if (Clicked != null)
			{
				Clicked(sender, e);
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
