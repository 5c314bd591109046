using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class ToolpathSettingsForm
	{
		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.groupBox4 = new GroupBox();
			GroupBox[] boxes = { this.groupBox1, this.groupBox2, this.groupBox3, this.groupBox4 };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Text = "Group " + (i + 1);
				boxes[i].Bounds = new Rectangle(i % 2 == 0 ? 15 : 223, i < 2 ? 308 : 183, 200, 120);
				this.Controls.Add(boxes[i]);
			}
			DialogLayout.AddButtons(this, "Toolpath settings", out this.button1, out this.button2);
		}
	}
}
