using System;
using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class ColorPaletteForm
	{
		private void InitializeComponent()
		{
			this.colorDialog = new ColorDialog();
			this.comboBox1 = DialogLayout.Place(this, new ComboBox(), 0, 0);
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.Items.Add("Default");
			this.checkBox1 = DialogLayout.Check(this, 0, 1, "Option 1");
			this.checkBox2 = DialogLayout.Check(this, 1, 1, "Option 2");
			Button[] swatches = {
				this.ColorSwatch1 = new Button(),
				this.ColorSwatch2 = new Button(),
				this.ColorSwatch3 = new Button(),
				this.ColorSwatch4 = new Button(),
				this.ColorSwatch5 = new Button(),
				this.ColorSwatch6 = new Button(),
				this.ColorSwatch7 = new Button(),
				this.ColorSwatch8 = new Button(),
				this.ColorSwatch9 = new Button(),
				this.ColorSwatch10 = new Button(),
				this.ColorSwatch11 = new Button(),
				this.ColorSwatch12 = new Button(),
				this.ColorSwatch13 = new Button(),
				this.ColorSwatch14 = new Button(),
				this.ColorSwatch15 = new Button(),
				this.ColorSwatch16 = new Button(),
				this.ColorSwatch17 = new Button(),
				this.ColorSwatch18 = new Button(),
				this.ColorSwatch19 = new Button(),
				this.ColorSwatch20 = new Button(),
				this.ColorSwatch21 = new Button(),
				this.ColorSwatch22 = new Button(),
				this.ColorSwatch23 = new Button(),
				this.ColorSwatch24 = new Button(),
				this.ColorSwatch25 = new Button(),
				this.ColorSwatch26 = new Button(),
				this.ColorSwatch27 = new Button(),
				this.ColorSwatch28 = new Button(),
				this.ColorSwatch29 = new Button(),
				this.ColorSwatch30 = new Button(),
				this.ColorSwatch31 = new Button(),
				this.ColorSwatch32 = new Button(),
				this.ColorSwatch33 = new Button(),
				this.ColorSwatch34 = new Button(),
				this.ColorSwatch35 = new Button(),
				this.ColorSwatch36 = new Button(),
				this.ColorSwatch37 = new Button(),
				this.ColorSwatch38 = new Button(),
				this.ColorSwatch39 = new Button(),
				this.ColorSwatch40 = new Button(),
				this.ColorSwatch41 = new Button()
			};
			for (int i = 0; i < swatches.Length; i++)
			{
				swatches[i].Bounds = new Rectangle(12 + i % 7 * 40, 68 + i / 7 * 30, 34, 24);
				swatches[i].Click += new EventHandler(this.OnSwatchClick);
				this.Controls.Add(swatches[i]);
			}
			DialogLayout.AddButtons(this, "Colours", out this.button1, out this.button2);
		}

		private void OnSwatchClick(object sender, EventArgs e)
		{
			Button swatch = (Button)sender;
			this.colorDialog.Color = swatch.BackColor;
			if (this.colorDialog.ShowDialog(this) == DialogResult.OK)
			{
				swatch.BackColor = this.colorDialog.Color;
			}
		}
	}
}
