namespace Constants
{
	partial class AxisParametersForm
	{
		private void InitializeComponent()
		{
			DialogLayout.AddButtons(this, "Inputs and outputs", out this.button1);
		}
	}
}
