using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
	partial class FontComboBox
	{
		private static readonly FontStyle[] Styles = { FontStyle.Regular, FontStyle.Bold, FontStyle.Italic };

		private void LoadFonts()
		{
			if (this.Items.Count > 0)
			{
				return;
			}
			foreach (FontFamily family in FontFamily.Families)
			{
				foreach (FontStyle style in Styles)
				{
					if (family.IsStyleAvailable(style))
					{
						this.Items.Add(new Font(family, this.Font.Size, style));
						break;
					}
				}
			}
		}

		private void HandleFormat(object sender, ListControlConvertEventArgs e)
		{
			e.Value = ((Font)e.ListItem).Name;
		}

		private void HandleMeasureItem(object sender, MeasureItemEventArgs e)
		{
			e.ItemHeight = ((Font)this.Items[e.Index]).Height;
		}

		private void HandleDrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				Font font = (Font)this.Items[e.Index];
				TextRenderer.DrawText(e.Graphics, font.Name, font, e.Bounds, e.ForeColor, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
			}
			e.DrawFocusRectangle();
		}
	}
}
