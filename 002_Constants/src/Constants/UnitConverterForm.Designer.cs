namespace Constants
{
	partial class UnitConverterForm
	{
		private void InitializeComponent()
		{
			this.offsetNumericUpDown = DialogLayout.UpDown(this, 0, 0, -10000m, 10000m, 3);
			DialogLayout.AddButtons(this, "Unit converter", out this.button1, out this.button2);
		}
	}
}
