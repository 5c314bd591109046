using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class ColoredTextInput
	{
		private void InitializeComponent()
		{
			captionLabel = new Label();
			input = new ColoredTextBox();
			SuspendLayout();
			captionLabel.AutoSize = true;
			input.TextAlign = HorizontalAlignment.Right;
			input.Size = new Size(150, 24);
			Controls.Add(input);
			Size = new Size(150, 24);
			ResumeLayout(false);
		}
	}
}
