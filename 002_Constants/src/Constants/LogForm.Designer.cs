using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class LogForm
	{
		private void InitializeComponent()
		{
			this.OutputTextBox = new TextBox();
			this.OutputTextBox.Multiline = true;
			this.OutputTextBox.ReadOnly = true;
			this.OutputTextBox.ScrollBars = ScrollBars.Both;
			this.OutputTextBox.WordWrap = false;
			this.OutputTextBox.Dock = DockStyle.Fill;
			this.Controls.Add(this.OutputTextBox);
			this.ClientSize = new Size(600, 400);
			this.Text = "Log";
		}
	}
}
