using System;
using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class RichTextEditor
	{
		private void InitializeComponent()
		{
			this.fontPickerHost = new FontPickerHost();
			this.fontPickerHost.FontChanged += new EventHandler(this.OnFontChanged);
			this.toolStrip = new ToolStrip();
			this.toolStrip.Items.Add(this.fontPickerHost);
			this.richTextBox = new RichTextBox();
			this.richTextBox.Bounds = new Rectangle(12, 40, 460, 260);
			this.Controls.Add(this.richTextBox);
			this.Controls.Add(this.toolStrip);
			DialogLayout.AddButtons(this, "Text", out this.button1, out this.button2);
		}

		private void OnFontChanged(object sender, EventArgs e)
		{
			this.richTextBox.SelectionFont = new Font(this.fontPickerHost.SelectedFont, this.richTextBox.Font.Size);
		}
	}
}
