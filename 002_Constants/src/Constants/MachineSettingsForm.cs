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
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.firstValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.firstValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.firstValueNumericUpDown)), Holder113.GetMaximum(this.firstValueNumericUpDown)));
			}
		}

		public Length SecondValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.secondValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.secondValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.secondValueNumericUpDown)), Holder113.GetMaximum(this.secondValueNumericUpDown)));
			}
		}

		public Length ThirdValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.thirdValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.thirdValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.thirdValueNumericUpDown)), Holder113.GetMaximum(this.thirdValueNumericUpDown)));
			}
		}

		public Length FourthValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.fourthValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.fourthValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.fourthValueNumericUpDown)), Holder113.GetMaximum(this.fourthValueNumericUpDown)));
			}
		}

		public Length FifthValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.fifthValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.fifthValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.fifthValueNumericUpDown)), Holder113.GetMaximum(this.fifthValueNumericUpDown)));
			}
		}

		public Length SixthValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.sixthValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.sixthValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.sixthValueNumericUpDown)), Holder113.GetMaximum(this.sixthValueNumericUpDown)));
			}
		}

		public int SeventhValue
		{
			get
			{
				return IntReader.ToInt(NumericReader.GetValue(this.seventhValueNumericUpDown));
			}
			set
			{
				NumericWriter.SetValue(this.seventhValueNumericUpDown, DecimalScaler.Min(Holder231.Max(Token370.ToDecimal(value), Holder349.GetMinimum(this.seventhValueNumericUpDown)), Holder113.GetMaximum(this.seventhValueNumericUpDown)));
			}
		}

		public bool IsAutoApply
		{
			get
			{
				return SingletonHolder315.IsChecked(this.autoApplyCheckBox);
			}
			set
			{
				CheckWriter.SetChecked(this.autoApplyCheckBox, value);
			}
		}

		public Length EighthValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.eighthValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.eighthValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.eighthValueNumericUpDown)), Holder113.GetMaximum(this.eighthValueNumericUpDown)));
			}
		}

		public Length NinthValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.ninthValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.ninthValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.ninthValueNumericUpDown)), Holder113.GetMaximum(this.ninthValueNumericUpDown)));
			}
		}

		public bool IsCheckedA
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxA);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxA, value);
			}
		}

		public bool IsCheckedB
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxB);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxB, value);
			}
		}

		public bool IsCheckedC
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxC);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxC, value);
			}
		}

		public bool IsCheckedD
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxD);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxD, value);
			}
		}

		public bool IsCheckedE
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxE);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxE, value);
			}
		}

		public bool IsCheckedF
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxF);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxF, value);
			}
		}

		public bool IsCheckedG
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxG);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxG, value);
			}
		}

		public bool IsCheckedH
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxH);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxH, value);
			}
		}

		public int TenthValue
		{
			get
			{
				return IntReader.ToInt(NumericReader.GetValue(this.tenthValueNumericUpDown));
			}
			set
			{
				NumericWriter.SetValue(this.tenthValueNumericUpDown, Token370.ToDecimal(value));
			}
		}

		public bool IsCheckedI
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxI);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxI, value);
			}
		}

		public bool IsCheckedJ
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxJ);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxJ, value);
			}
		}

		public bool IsCheckedK
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxK);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxK, value);
			}
		}

		public bool IsCheckedL
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxL);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxL, value);
			}
		}

		public bool IsCheckedM
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxM);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxM, value);
			}
		}

		public bool IsCheckedN
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxN);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxN, value);
			}
		}

		public Length EleventhValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.eleventhValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.eleventhValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.eleventhValueNumericUpDown)), Holder113.GetMaximum(this.eleventhValueNumericUpDown)));
			}
		}

		public int TwelfthValue
		{
			get
			{
				return IntReader.ToInt(NumericReader.GetValue(this.twelfthValueNumericUpDown));
			}
			set
			{
				NumericWriter.SetValue(this.twelfthValueNumericUpDown, Token370.ToDecimal(value));
			}
		}

		public bool IsCheckedO
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxO);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxO, value);
			}
		}

		public JobType Mode
		{
			get
			{
				if (RadioChecker.IsChecked(this.modeRadioButton1))
				{
					return (JobType)ResourceLoader.GetInt32(153584);
				}
				if (RadioChecker.IsChecked(this.modeRadioButton2))
				{
					return (JobType)ResourceLoader.GetInt32(153588);
				}
				if (RadioChecker.IsChecked(this.modeRadioButton3))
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
					SingletonHolder398.SetChecked(this.modeRadioButton1, ResourceLoader.GetInt32(153604) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton2, ResourceLoader.GetInt32(153608) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton3, ResourceLoader.GetInt32(153612) != 0);
					return;
				case 1:
					SingletonHolder398.SetChecked(this.modeRadioButton2, ResourceLoader.GetInt32(153616) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton1, ResourceLoader.GetInt32(153620) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton3, ResourceLoader.GetInt32(153624) != 0);
					return;
				case 2:
					SingletonHolder398.SetChecked(this.modeRadioButton3, ResourceLoader.GetInt32(153628) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton1, ResourceLoader.GetInt32(153632) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton2, ResourceLoader.GetInt32(153636) != 0);
					return;
				default:
					SingletonHolder398.SetChecked(this.modeRadioButton1, ResourceLoader.GetInt32(153640) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton2, ResourceLoader.GetInt32(153644) != 0);
					SingletonHolder398.SetChecked(this.modeRadioButton3, ResourceLoader.GetInt32(153648) != 0);
					break;
				}
			}
		}

		public int ThirteenthValue
		{
			get
			{
				return IntReader.ToInt(NumericReader.GetValue(this.thirteenthValueNumericUpDown));
			}
			set
			{
				NumericWriter.SetValue(this.thirteenthValueNumericUpDown, Token370.ToDecimal(value));
			}
		}

		public bool IsCheckedP
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxP);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxP, value);
			}
		}

		public bool IsCheckedQ
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxQ);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxQ, value);
			}
		}

		public Length FourteenthValue
		{
			get
			{
				return new Length(ValueConverter.ToDouble(NumericReader.GetValue(this.fourteenthValueNumericUpDown)), DefaultUnits.Current);
			}
			set
			{
				NumericWriter.SetValue(this.fourteenthValueNumericUpDown, DecimalScaler.Min(Holder231.Max(DecimalEncoder.ToDecimal(value.ConvertTo(DefaultUnits.Current).Value), Holder349.GetMinimum(this.fourteenthValueNumericUpDown)), Holder113.GetMaximum(this.fourteenthValueNumericUpDown)));
			}
		}

		public int FifteenthValue
		{
			get
			{
				return IntReader.ToInt(NumericReader.GetValue(this.fifteenthValueNumericUpDown));
			}
			set
			{
				NumericWriter.SetValue(this.fifteenthValueNumericUpDown, Token370.ToDecimal(value));
			}
		}

		public bool IsCheckedR
		{
			get
			{
				return SingletonHolder315.IsChecked(this.checkBoxR);
			}
			set
			{
				CheckWriter.SetChecked(this.checkBoxR, value);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				SingletonHolder1913.DisposeContainer(this.components);
			}
			base.Dispose(disposing);
		}
	}
}
