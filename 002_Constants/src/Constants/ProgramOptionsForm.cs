using System.ComponentModel;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class ProgramOptionsForm : Form
	{
		private string selectedName;

		private IContainer components;

		private NumericUpDown startPointNumericUpDown;

		private NumericUpDown endPointNumericUpDown;

		private NumericUpDown offsetNumericUpDown;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private GroupBox groupBox1;

		private Button button1;

		private NumericUpDown centerPointNumericUpDown;

		private Label label5;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private RadioButton radioButton3;

		private RadioButton radioButton4;

		private RadioButton radioButton5;

		private RadioButton radioButton6;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label label10;

		private Label label11;

		private Label label12;

		private GroupBox groupBox2;

		private CheckBox reversedCheckBox;

		private Label label13;

		private NumericUpDown stepNumericUpDown;

		private Button button2;

		private Label label14;

		private Label label15;

		public ProgramOptionsForm()
		{
			this.InitializeComponent();
		}

		public string SelectedName
		{
			get
			{
				return this.selectedName;
			}
		}

		public Length StartPoint
		{
			get
			{
				return Length.FromDecimal(this.startPointNumericUpDown.Value, DefaultUnits.Current);
			}
		}

		public Length EndPoint
		{
			get
			{
				return Length.FromDecimal(this.endPointNumericUpDown.Value, DefaultUnits.Current);
			}
		}

		public Length CenterPoint
		{
			get
			{
				return Length.FromDecimal(this.centerPointNumericUpDown.Value, DefaultUnits.Current);
			}
		}

		public Length Offset
		{
			get
			{
				return Length.FromDecimal(this.offsetNumericUpDown.Value, DefaultUnits.Current);
			}
		}

		public Length Step
		{
			get
			{
				return Length.FromDecimal(this.stepNumericUpDown.Value, DefaultUnits.Current);
			}
		}

		public bool IsReversed
		{
			get
			{
				return this.reversedCheckBox.Checked;
			}
		}

		public AxisLimit Mode
		{
			get
			{
				if (this.radioButton6.Checked)
				{
					return (AxisLimit)ResourceLoader.GetInt32(155944);
				}
				if (this.radioButton5.Checked)
				{
					return (AxisLimit)ResourceLoader.GetInt32(155948);
				}
				if (this.radioButton3.Checked)
				{
					return (AxisLimit)ResourceLoader.GetInt32(155952);
				}
				if (this.radioButton4.Checked)
				{
					return (AxisLimit)ResourceLoader.GetInt32(155956);
				}
				if (this.radioButton2.Checked)
				{
					return (AxisLimit)ResourceLoader.GetInt32(155960);
				}
				return (AxisLimit)ResourceLoader.GetInt32(155964);
			}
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
