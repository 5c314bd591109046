using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class UnitConverterForm : Form
	{
		private const double MetersPerFoot = 0.3048;
		private string[] unitNames;
		private double[] unitScales;
		private double[] unitOffsets;
		private double[] inputValues;
		private double[] outputValues;
		private double scaleValue;
		private double offsetValue;
		private double inputValue;
		private double outputValue;
		private IContainer components;
		private NumericUpDown numericUpDown1;
		private GroupBox groupBox1;
		private Button button1;
		private Button button2;
		private ComboBox comboBox1;
		private Label label1;
		private Label label2;
		private GroupBox groupBox2;
		private Label label3;
		private NumericUpDown numericUpDown2;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label4;
		private NumericUpDown numericUpDown3;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private Button button3;
		private GroupBox groupBox3;
		private Label label5;
		private NumericUpDown numericUpDown4;
		private Label label6;
		private GroupBox groupBox4;
		private NumericUpDown numericUpDown5;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private Label label7;
		private Button button4;
		private GroupBox groupBox5;
		private NumericUpDown offsetNumericUpDown;
		private RadioButton radioButton7;
		private RadioButton radioButton8;
		public UnitConverterForm()
		{
			this.InitializeComponent();
		}
		public Length OffsetPoint
		{
			get
			{
				return new Length(decimal.ToDouble(this.offsetNumericUpDown.Value), GCodeDefinitions.Units.Millimeters);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
