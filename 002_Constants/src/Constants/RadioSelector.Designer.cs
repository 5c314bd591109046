using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class RadioSelector
	{
		private void InitializeComponent()
		{
			clockwiseButton = new RadioButton();
			counterClockwiseButton = new RadioButton();
			SuspendLayout();
			clockwiseButton.Text = "CW";
			clockwiseButton.Checked = true;
			clockwiseButton.Bounds = new Rectangle(0, 0, 55, 22);
			counterClockwiseButton.Text = "CCW";
			counterClockwiseButton.Bounds = new Rectangle(55, 0, 65, 22);
			Controls.Add(clockwiseButton);
			Controls.Add(counterClockwiseButton);
			Size = new Size(120, 22);
			ResumeLayout(false);
		}
	}
}
