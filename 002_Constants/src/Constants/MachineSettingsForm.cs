using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class MachineSettingsForm : Form
	{
		private IContainer components;

		private GroupBox groupBox1;

		private Button button1;

		private Label label1;

		private NumericUpDown secondValueNumericUpDown;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private NumericUpDown firstValueNumericUpDown;

		private NumericUpDown fifthValueNumericUpDown;

		private NumericUpDown fourthValueNumericUpDown;

		private NumericUpDown thirdValueNumericUpDown;

		private Label label6;

		private NumericUpDown sixthValueNumericUpDown;

		private Label label7;

		private NumericUpDown eleventhValueNumericUpDown;

		private CheckBox checkBoxA;

		private CheckBox checkBoxC;

		private CheckBox checkBoxB;

		private CheckBox checkBoxD;

		private RadioButton modeRadioButton3;

		private RadioButton modeRadioButton2;

		private RadioButton modeRadioButton1;

		private CheckBox autoApplyCheckBox;

		private Button button2;

		private Label label8;

		private NumericUpDown fourteenthValueNumericUpDown;

		private CheckBox checkBoxQ;

		private GroupBox groupBox2;

		private GroupBox groupBox3;

		private GroupBox groupBox4;

		private GroupBox groupBox5;

		private GroupBox groupBox6;

		private CheckBox checkBoxG;

		private CheckBox checkBoxH;

		private CheckBox checkBoxF;

		private CheckBox checkBoxE;

		private CheckBox checkBoxM;

		private CheckBox checkBoxN;

		private CheckBox checkBoxL;

		private CheckBox checkBoxJ;

		private CheckBox checkBoxK;

		private Label label9;

		private NumericUpDown thirteenthValueNumericUpDown;

		private CheckBox checkBoxP;

		private Label label10;

		private NumericUpDown twelfthValueNumericUpDown;

		private CheckBox checkBoxO;

		private Label label11;

		private NumericUpDown fifteenthValueNumericUpDown;

		private CheckBox checkBoxR;

		private Label label12;

		private NumericUpDown tenthValueNumericUpDown;

		private CheckBox checkBoxI;

		private Label label13;

		private Label label14;

		private Label label15;

		private NumericUpDown ninthValueNumericUpDown;

		private NumericUpDown eighthValueNumericUpDown;

		private Label label16;

		private NumericUpDown seventhValueNumericUpDown;

		public MachineSettingsForm()
		{
			this.InitializeComponent();
		}

		public Length FirstValue
		{
			get
			{
				return new Length((double)this.firstValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.firstValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.firstValueNumericUpDown.Minimum), this.firstValueNumericUpDown.Maximum);
			}
		}

		public Length SecondValue
		{
			get
			{
				return new Length((double)this.secondValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.secondValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.secondValueNumericUpDown.Minimum), this.secondValueNumericUpDown.Maximum);
			}
		}

		public Length ThirdValue
		{
			get
			{
				return new Length((double)this.thirdValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.thirdValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.thirdValueNumericUpDown.Minimum), this.thirdValueNumericUpDown.Maximum);
			}
		}

		public Length FourthValue
		{
			get
			{
				return new Length((double)this.fourthValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.fourthValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.fourthValueNumericUpDown.Minimum), this.fourthValueNumericUpDown.Maximum);
			}
		}

		public Length FifthValue
		{
			get
			{
				return new Length((double)this.fifthValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.fifthValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.fifthValueNumericUpDown.Minimum), this.fifthValueNumericUpDown.Maximum);
			}
		}

		public Length SixthValue
		{
			get
			{
				return new Length((double)this.sixthValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.sixthValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.sixthValueNumericUpDown.Minimum), this.sixthValueNumericUpDown.Maximum);
			}
		}

		public int SeventhValue
		{
			get
			{
				return decimal.ToInt32(this.seventhValueNumericUpDown.Value);
			}
			set
			{
				this.seventhValueNumericUpDown.Value = Math.Min(Math.Max(value, this.seventhValueNumericUpDown.Minimum), this.seventhValueNumericUpDown.Maximum);
			}
		}

		public bool IsAutoApply
		{
			get
			{
				return this.autoApplyCheckBox.Checked;
			}
			set
			{
				this.autoApplyCheckBox.Checked = value;
			}
		}

		public Length EighthValue
		{
			get
			{
				return new Length((double)this.eighthValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.eighthValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.eighthValueNumericUpDown.Minimum), this.eighthValueNumericUpDown.Maximum);
			}
		}

		public Length NinthValue
		{
			get
			{
				return new Length((double)this.ninthValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.ninthValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.ninthValueNumericUpDown.Minimum), this.ninthValueNumericUpDown.Maximum);
			}
		}

		public bool IsCheckedA
		{
			get
			{
				return this.checkBoxA.Checked;
			}
			set
			{
				this.checkBoxA.Checked = value;
			}
		}

		public bool IsCheckedB
		{
			get
			{
				return this.checkBoxB.Checked;
			}
			set
			{
				this.checkBoxB.Checked = value;
			}
		}

		public bool IsCheckedC
		{
			get
			{
				return this.checkBoxC.Checked;
			}
			set
			{
				this.checkBoxC.Checked = value;
			}
		}

		public bool IsCheckedD
		{
			get
			{
				return this.checkBoxD.Checked;
			}
			set
			{
				this.checkBoxD.Checked = value;
			}
		}

		public bool IsCheckedE
		{
			get
			{
				return this.checkBoxE.Checked;
			}
			set
			{
				this.checkBoxE.Checked = value;
			}
		}

		public bool IsCheckedF
		{
			get
			{
				return this.checkBoxF.Checked;
			}
			set
			{
				this.checkBoxF.Checked = value;
			}
		}

		public bool IsCheckedG
		{
			get
			{
				return this.checkBoxG.Checked;
			}
			set
			{
				this.checkBoxG.Checked = value;
			}
		}

		public bool IsCheckedH
		{
			get
			{
				return this.checkBoxH.Checked;
			}
			set
			{
				this.checkBoxH.Checked = value;
			}
		}

		public int TenthValue
		{
			get
			{
				return decimal.ToInt32(this.tenthValueNumericUpDown.Value);
			}
			set
			{
				this.tenthValueNumericUpDown.Value = value;
			}
		}

		public bool IsCheckedI
		{
			get
			{
				return this.checkBoxI.Checked;
			}
			set
			{
				this.checkBoxI.Checked = value;
			}
		}

		public bool IsCheckedJ
		{
			get
			{
				return this.checkBoxJ.Checked;
			}
			set
			{
				this.checkBoxJ.Checked = value;
			}
		}

		public bool IsCheckedK
		{
			get
			{
				return this.checkBoxK.Checked;
			}
			set
			{
				this.checkBoxK.Checked = value;
			}
		}

		public bool IsCheckedL
		{
			get
			{
				return this.checkBoxL.Checked;
			}
			set
			{
				this.checkBoxL.Checked = value;
			}
		}

		public bool IsCheckedM
		{
			get
			{
				return this.checkBoxM.Checked;
			}
			set
			{
				this.checkBoxM.Checked = value;
			}
		}

		public bool IsCheckedN
		{
			get
			{
				return this.checkBoxN.Checked;
			}
			set
			{
				this.checkBoxN.Checked = value;
			}
		}

		public Length EleventhValue
		{
			get
			{
				return new Length((double)this.eleventhValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.eleventhValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.eleventhValueNumericUpDown.Minimum), this.eleventhValueNumericUpDown.Maximum);
			}
		}

		public int TwelfthValue
		{
			get
			{
				return decimal.ToInt32(this.twelfthValueNumericUpDown.Value);
			}
			set
			{
				this.twelfthValueNumericUpDown.Value = value;
			}
		}

		public bool IsCheckedO
		{
			get
			{
				return this.checkBoxO.Checked;
			}
			set
			{
				this.checkBoxO.Checked = value;
			}
		}

		public JobType Mode
		{
			get
			{
				if (this.modeRadioButton1.Checked)
				{
					return (JobType)ResourceLoader.GetInt32(153584);
				}
				if (this.modeRadioButton2.Checked)
				{
					return (JobType)ResourceLoader.GetInt32(153588);
				}
				if (this.modeRadioButton3.Checked)
				{
					return (JobType)ResourceLoader.GetInt32(153592);
				}
				return (JobType)ResourceLoader.GetInt32(153596);
			}
			set
			{
				switch ((int)value - ResourceLoader.GetInt32(153600))
				{
				case 0:
					this.modeRadioButton1.Checked = ResourceLoader.GetInt32(153604) != 0;
					this.modeRadioButton2.Checked = ResourceLoader.GetInt32(153608) != 0;
					this.modeRadioButton3.Checked = ResourceLoader.GetInt32(153612) != 0;
					return;
				case 1:
					this.modeRadioButton2.Checked = ResourceLoader.GetInt32(153616) != 0;
					this.modeRadioButton1.Checked = ResourceLoader.GetInt32(153620) != 0;
					this.modeRadioButton3.Checked = ResourceLoader.GetInt32(153624) != 0;
					return;
				case 2:
					this.modeRadioButton3.Checked = ResourceLoader.GetInt32(153628) != 0;
					this.modeRadioButton1.Checked = ResourceLoader.GetInt32(153632) != 0;
					this.modeRadioButton2.Checked = ResourceLoader.GetInt32(153636) != 0;
					return;
				default:
					this.modeRadioButton1.Checked = ResourceLoader.GetInt32(153640) != 0;
					this.modeRadioButton2.Checked = ResourceLoader.GetInt32(153644) != 0;
					this.modeRadioButton3.Checked = ResourceLoader.GetInt32(153648) != 0;
					break;
				}
			}
		}

		public int ThirteenthValue
		{
			get
			{
				return decimal.ToInt32(this.thirteenthValueNumericUpDown.Value);
			}
			set
			{
				this.thirteenthValueNumericUpDown.Value = value;
			}
		}

		public bool IsCheckedP
		{
			get
			{
				return this.checkBoxP.Checked;
			}
			set
			{
				this.checkBoxP.Checked = value;
			}
		}

		public bool IsCheckedQ
		{
			get
			{
				return this.checkBoxQ.Checked;
			}
			set
			{
				this.checkBoxQ.Checked = value;
			}
		}

		public Length FourteenthValue
		{
			get
			{
				return new Length((double)this.fourteenthValueNumericUpDown.Value, DefaultUnits.Current);
			}
			set
			{
				this.fourteenthValueNumericUpDown.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, this.fourteenthValueNumericUpDown.Minimum), this.fourteenthValueNumericUpDown.Maximum);
			}
		}

		public int FifteenthValue
		{
			get
			{
				return decimal.ToInt32(this.fifteenthValueNumericUpDown.Value);
			}
			set
			{
				this.fifteenthValueNumericUpDown.Value = value;
			}
		}

		public bool IsCheckedR
		{
			get
			{
				return this.checkBoxR.Checked;
			}
			set
			{
				this.checkBoxR.Checked = value;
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
