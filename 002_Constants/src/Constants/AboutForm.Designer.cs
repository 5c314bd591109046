using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class AboutForm
	{
		private void InitializeComponent()
		{
			this.backgroundPanel = new Panel();
			this.backgroundPanel.Dock = DockStyle.Fill;
			this.backgroundPanel.BackgroundImage = new Bitmap(400, 240);
			this.linkLabel = new LinkLabel();
			this.linkLabel.SetBounds(12, 180, 376, 20);
			this.infoLabel = new Label();
			this.infoLabel.SetBounds(12, 12, 376, 20);
			this.detailLabel = new Label();
			this.detailLabel.SetBounds(12, 40, 376, 100);
			this.companyLabel = new Label();
			this.companyLabel.SetBounds(12, 150, 376, 20);
			this.Controls.Add(this.backgroundPanel);
			this.ClientSize = new Size(400, 240);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
		}

		private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.linkLabel.LinkVisited = true;
			Process.Start(this.linkLabel.Text);
		}
	}
}
