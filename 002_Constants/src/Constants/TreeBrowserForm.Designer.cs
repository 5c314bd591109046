using System;
using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class TreeBrowserForm
	{
		private void InitializeComponent()
		{
			this.treeView = new TreeView();
			this.treeView.Dock = DockStyle.Left;
			this.treeView.Width = 240;
			this.treeView.HideSelection = false;
			this.splitter = new Splitter();
			this.splitter.Dock = DockStyle.Left;
			this.textBox1 = new TextBox();
			this.textBox2 = new TextBox();
			this.tabPage1 = new TabPage("Node");
			this.tabPage2 = new TabPage("Details");
			TextBox[] boxes = { this.textBox1, this.textBox2 };
			TabPage[] pages = { this.tabPage1, this.tabPage2 };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Multiline = true;
				boxes[i].ReadOnly = true;
				boxes[i].ScrollBars = ScrollBars.Both;
				boxes[i].Dock = DockStyle.Fill;
				pages[i].Controls.Add(boxes[i]);
			}
			this.tabControl = new TabControl();
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.TabPages.AddRange(pages);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.treeView);
			this.ClientSize = new Size(640, 400);
			this.Text = "Program tree";
		}

		private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
		{
			this.textBox1.Text = e.Node.FullPath;
			this.textBox2.Text = Convert.ToString(e.Node.Tag);
		}
	}
}
