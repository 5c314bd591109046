using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class MarginEditorForm : Form
	{
		private IContainer components;
		private NumericUpDown leftCountInput;
		private Label label1;
		private GroupBox groupBox1;
		private Button button1;
		private NumericUpDown leftOriginInput;
		private Label label2;
		private Button button2;
		private Label label3;
		private NumericUpDown rightOriginInput;
		private NumericUpDown rightCountInput;
		private Label label4;
		public MarginEditorForm()
		{
			this.InitializeComponent();
		}
		public int LeftCount
		{
			get
			{
				return Convert.ToInt32(this.leftCountInput.Value);
			}
			set
			{
				this.leftCountInput.Value = value;
			}
		}
		public Length LeftOrigin
		{
			get
			{
				return Length.FromDecimal(this.leftOriginInput.Value, GCodeDefinitions.Units.Millimeters);
			}
			set
			{
				this.leftOriginInput.Value = value.ToDecimal(GCodeDefinitions.Units.Millimeters);
			}
		}
		public int RightCount
		{
			get
			{
				return Convert.ToInt32(this.rightCountInput.Value);
			}
			set
			{
				this.rightCountInput.Value = value;
			}
		}
		public Length RightOrigin
		{
			get
			{
				return Length.FromDecimal(this.rightOriginInput.Value, GCodeDefinitions.Units.Millimeters);
			}
			set
			{
				this.rightOriginInput.Value = value.ToDecimal(GCodeDefinitions.Units.Millimeters);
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
