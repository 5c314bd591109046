using System;
using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class StateLabelPanel
	{
		private void InitializeComponent()
		{
			leftLabel = new Label();
			middleLabel = new Label();
			rightLabel = new Label();
			SuspendLayout();
			leftLabel.Text = "Left";
			leftLabel.Bounds = new Rectangle(0, 0, 60, 24);
			middleLabel.Text = "Middle";
			middleLabel.Bounds = new Rectangle(60, 0, 60, 24);
			rightLabel.Text = "Right";
			rightLabel.Bounds = new Rectangle(120, 0, 60, 24);
			foreach (Label label in new Label[] { leftLabel, middleLabel, rightLabel })
			{
				label.TextAlign = ContentAlignment.MiddleCenter;
				label.Click += new EventHandler(LabelClick);
				Controls.Add(label);
			}
			Size = new Size(180, 24);
			ResumeLayout(false);
		}
	}
}
