using System.Windows.Forms;

namespace Constants
{
	partial class NameEntryForm
	{
		private void InitializeComponent()
		{
			this.userNameTextBox = DialogLayout.Place(this, new TextBox(), 0, 0);
			this.userNameTextBox.Width = 250;
			DialogLayout.AddButtons(this, "Name", out this.button1, out this.button2);
		}
	}
}
