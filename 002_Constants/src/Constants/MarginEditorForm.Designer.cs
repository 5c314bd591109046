namespace Constants
{
	partial class MarginEditorForm
	{
		private void InitializeComponent()
		{
			this.leftCountInput = DialogLayout.UpDown(this, 0, 0, 0m, 1000m, 0);
			this.leftOriginInput = DialogLayout.UpDown(this, 1, 0, -10000m, 10000m, 3);
			this.rightCountInput = DialogLayout.UpDown(this, 0, 1, 0m, 1000m, 0);
			this.rightOriginInput = DialogLayout.UpDown(this, 1, 1, -10000m, 10000m, 3);
			DialogLayout.AddButtons(this, "Margins", out this.button1, out this.button2);
		}
	}
}
