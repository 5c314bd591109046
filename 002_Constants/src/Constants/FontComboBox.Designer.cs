namespace Constants
{
	internal sealed partial class FontComboBox
	{
		private void InitializeComponent()
		{
			this.FormattingEnabled = true;
		}
	}
}
