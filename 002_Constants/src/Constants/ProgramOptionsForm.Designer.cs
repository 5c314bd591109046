namespace Constants
{
	partial class ProgramOptionsForm
	{
		private void InitializeComponent()
		{
			this.startPointNumericUpDown = DialogLayout.UpDown(this, 0, 0, -10000m, 10000m, 3);
			this.endPointNumericUpDown = DialogLayout.UpDown(this, 0, 1, -10000m, 10000m, 3);
			this.centerPointNumericUpDown = DialogLayout.UpDown(this, 0, 2, -10000m, 10000m, 3);
			this.offsetNumericUpDown = DialogLayout.UpDown(this, 0, 3, -10000m, 10000m, 3);
			this.stepNumericUpDown = DialogLayout.UpDown(this, 0, 4, 0m, 10000m, 3);
			this.reversedCheckBox = DialogLayout.Check(this, 0, 5, "Reversed");
			this.radioButton1 = DialogLayout.Radio(this, 1, 0, "Min");
			this.radioButton1.Checked = true;
			this.radioButton2 = DialogLayout.Radio(this, 1, 1, "Max");
			this.radioButton3 = DialogLayout.Radio(this, 1, 2, "Home");
			this.radioButton4 = DialogLayout.Radio(this, 1, 3, "Soft");
			this.radioButton5 = DialogLayout.Radio(this, 1, 4, "Hard");
			this.radioButton6 = DialogLayout.Radio(this, 1, 5, "Travel");
			DialogLayout.AddButtons(this, "Program options", out this.button1, out this.button2);
		}
	}
}
