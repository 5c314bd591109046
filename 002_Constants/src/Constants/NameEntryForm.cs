using System.ComponentModel;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class NameEntryForm : Form
	{
		private string firstText;

		private string secondText;

		private IContainer components;

		private Label label1;

		private GroupBox groupBox1;

		private Button button1;

		private TextBox textBox1;

		private TextBox userNameTextBox;

		private Label label2;

		private Button button2;

		private RadioButton radioButton1;

		private Label label3;

		private RadioButton radioButton2;

		public string UserName
		{
			get
			{
				return this.userNameTextBox.Text;
			}
		}

		public NameEntryForm()
		{
			this.InitializeComponent();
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
