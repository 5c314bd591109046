namespace Constants
{
	partial class RichTextEditor
	{
		private void InitializeComponent()
		{
			DialogLayout.AddButtons(this, "Text", out this.button1, out this.button2);
		}
	}
}
