using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class PlanetSettingsForm
	{
		private void InitializeComponent()
		{
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage("List 1");
			this.tabPage2 = new TabPage("List 2");
			this.listView1 = new FlickerFreeListView();
			this.listView2 = new FlickerFreeListView();
			this.listView1.Dock = DockStyle.Fill;
			this.listView2.Dock = DockStyle.Fill;
			this.tabPage1.Controls.Add(this.listView1);
			this.tabPage2.Controls.Add(this.listView2);
			this.tabControl1.TabPages.Add(this.tabPage1);
			this.tabControl1.TabPages.Add(this.tabPage2);
			this.tabControl1.Bounds = new Rectangle(12, 12, 360, 300);
			this.Controls.Add(this.tabControl1);
			DialogLayout.AddButtons(this, "Lists", out this.button1, out this.button2);
		}
	}
}
