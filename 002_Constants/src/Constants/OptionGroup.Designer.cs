using System;
using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class OptionGroup
	{
		private void InitializeComponent()
		{
			panel = new Panel();
			firstOption = new OptionItem();
			secondOption = new OptionItem();
			thirdOption = new OptionItem();
			fourthOption = new OptionItem();
			fifthOption = new OptionItem();
			sixthOption = new OptionItem();
			seventhOption = new OptionItem();
			eighthOption = new OptionItem();
			ninthOption = new OptionItem();
			SuspendLayout();
			OptionItem[] options = { firstOption, secondOption, thirdOption, fourthOption, fifthOption, sixthOption, seventhOption, eighthOption, ninthOption };
			for (int i = 0; i < options.Length; i++)
			{
				options[i].Value = (AxisId)i;
				options[i].Changed += new ColoredTextBox.CommittedHandler(OptionChanged);
				options[i].Clicked += new EventHandler(OptionClicked);
				panel.Controls.Add(options[i]);
			}
			panel.Dock = DockStyle.Fill;
			Controls.Add(panel);
			Size = new Size(200, 216);
			ResumeLayout(false);
		}
	}
}
