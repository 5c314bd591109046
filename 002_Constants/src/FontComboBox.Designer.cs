namespace Constants
{
	partial class FontComboBox
	{
		private void InitializeComponent()
		{
			this.FormattingEnabled = true;
		}
	}
}
