using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IxvoRo;

namespace Constants
{
	internal sealed partial class PlanetSettingsForm : Form
	{
		private Setting settings;

		private List<int> indices;

		private bool updating;

		private IContainer components;

		private Button button1;

		private Button button2;

		private TabControl tabControl1;

		private TabPage tabPage1;

		private Label label1;

		private TextBox textBox1;

		private Timer timer1;

		private Button button3;

		private FlickerFreeListView listView1;

		private ColumnHeader columnHeader1;

		private Button button4;

		private TextBox textBox2;

		private Label label2;

		private GroupBox groupBox1;

		private TabPage tabPage2;

		private FlickerFreeListView listView2;

		private ColumnHeader columnHeader2;

		private Button button5;

		private Button button6;

		public Setting Settings
		{
			get
			{
				return this.settings;
			}
		}

		public PlanetSettingsForm()
		{
			this.indices = new List<int>();
			this.updating = (0 != ResourceLoader.GetInt32(166548));
			this.InitializeComponent();
			this.settings = new Setting();
			this.settings.Valid = (0 != ResourceLoader.GetInt32(166552));
			this.listView1.Items.Clear();
			this.listView1.Groups.Clear();
			this.listView2.Items.Clear();
			this.listView2.Groups.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
