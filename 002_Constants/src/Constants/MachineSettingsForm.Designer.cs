namespace Constants
{
	partial class MachineSettingsForm
	{
		private void InitializeComponent()
		{
			this.firstValueNumericUpDown = DialogLayout.UpDown(this, 0, 0, -10000m, 10000m, 3);
			this.secondValueNumericUpDown = DialogLayout.UpDown(this, 0, 1, -10000m, 10000m, 3);
			this.thirdValueNumericUpDown = DialogLayout.UpDown(this, 0, 2, -10000m, 10000m, 3);
			this.fourthValueNumericUpDown = DialogLayout.UpDown(this, 0, 3, -10000m, 10000m, 3);
			this.fifthValueNumericUpDown = DialogLayout.UpDown(this, 0, 4, -10000m, 10000m, 3);
			this.sixthValueNumericUpDown = DialogLayout.UpDown(this, 0, 5, -10000m, 10000m, 3);
			this.seventhValueNumericUpDown = DialogLayout.UpDown(this, 0, 6, 0m, 1000m, 0);
			this.eighthValueNumericUpDown = DialogLayout.UpDown(this, 0, 7, -10000m, 10000m, 3);
			this.ninthValueNumericUpDown = DialogLayout.UpDown(this, 1, 0, -10000m, 10000m, 3);
			this.tenthValueNumericUpDown = DialogLayout.UpDown(this, 1, 1, 0m, 1000m, 0);
			this.eleventhValueNumericUpDown = DialogLayout.UpDown(this, 1, 2, -10000m, 10000m, 3);
			this.twelfthValueNumericUpDown = DialogLayout.UpDown(this, 1, 3, 0m, 1000m, 0);
			this.thirteenthValueNumericUpDown = DialogLayout.UpDown(this, 1, 4, 0m, 1000m, 0);
			this.fourteenthValueNumericUpDown = DialogLayout.UpDown(this, 1, 5, -10000m, 10000m, 3);
			this.fifteenthValueNumericUpDown = DialogLayout.UpDown(this, 1, 6, 0m, 1000m, 0);
			this.modeRadioButton1 = DialogLayout.Radio(this, 0, 8, "Isolation");
			this.modeRadioButton2 = DialogLayout.Radio(this, 1, 8, "Engrave");
			this.modeRadioButton3 = DialogLayout.Radio(this, 0, 9, "Outline");
			this.checkBoxA = DialogLayout.Check(this, 2, 0, "A");
			this.checkBoxB = DialogLayout.Check(this, 2, 1, "B");
			this.checkBoxC = DialogLayout.Check(this, 2, 2, "C");
			this.checkBoxD = DialogLayout.Check(this, 2, 3, "D");
			this.checkBoxE = DialogLayout.Check(this, 2, 4, "E");
			this.checkBoxF = DialogLayout.Check(this, 2, 5, "F");
			this.checkBoxG = DialogLayout.Check(this, 2, 6, "G");
			this.checkBoxH = DialogLayout.Check(this, 2, 7, "H");
			this.checkBoxI = DialogLayout.Check(this, 2, 8, "I");
			this.checkBoxJ = DialogLayout.Check(this, 2, 9, "J");
			this.checkBoxK = DialogLayout.Check(this, 3, 0, "K");
			this.checkBoxL = DialogLayout.Check(this, 3, 1, "L");
			this.checkBoxM = DialogLayout.Check(this, 3, 2, "M");
			this.checkBoxN = DialogLayout.Check(this, 3, 3, "N");
			this.checkBoxO = DialogLayout.Check(this, 3, 4, "O");
			this.checkBoxP = DialogLayout.Check(this, 3, 5, "P");
			this.checkBoxQ = DialogLayout.Check(this, 3, 6, "Q");
			this.checkBoxR = DialogLayout.Check(this, 3, 7, "R");
			this.autoApplyCheckBox = DialogLayout.Check(this, 3, 8, "Auto apply");
			DialogLayout.AddButtons(this, "Gerber import", out this.button1, out this.button2);
		}
	}
}
