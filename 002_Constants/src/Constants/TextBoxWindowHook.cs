using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class TextBoxWindowHook : NativeWindow
	{
		public string Caption;
		public bool IsDirty;
		public int Indent;
		private TextBox textBox;
		private Bitmap bitmap;
		private Graphics textBoxGraphics;
		private Graphics bitmapGraphics;
		public int Offset = -1;
		public TextBoxWindowHook(TextBox textBox)
		{
			this.textBox = textBox;
			bitmap = new Bitmap(this.textBox.Width, this.textBox.Height);
			bitmapGraphics = Graphics.FromImage(bitmap);
			bitmapGraphics.Clip = new Region(this.textBox.ClientRectangle);
			textBoxGraphics = Graphics.FromHwnd(this.textBox.Handle);
			AssignHandle(this.textBox.Handle);
		}
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 15)
			{
				textBox.Invalidate();
				base.WndProc(ref m);
				DrawOverlay();
			}
			else
			{
				base.WndProc(ref m);
			}
		}
		private void DrawOverlay()
		{
			bitmapGraphics.Clear(Color.Transparent);
			if (!string.IsNullOrEmpty(Caption))
			{
				TextRenderer.DrawText(bitmapGraphics, Caption, textBox.Font, new Point(Indent, 1), SystemColors.GrayText);
			}
			textBoxGraphics.DrawImageUnscaled(bitmap, 0, 0);
		}
	}
}
