using System;
using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class OptionItem
	{
		private void InitializeComponent()
		{
			editor = new ColoredTextInput();
			radio = new RadioButton();
			SuspendLayout();
			radio.Size = new Size(20, 24);
			radio.Click += new EventHandler(RadioClick);
			editor.Location = new Point(20, 0);
			editor.Size = new Size(180, 24);
			Controls.Add(editor);
			Controls.Add(radio);
			Size = new Size(200, 24);
			ResumeLayout(false);
		}
	}
}
