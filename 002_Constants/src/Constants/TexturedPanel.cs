using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
	internal sealed partial class TexturedPanel : Panel
	{
		private BufferedGraphicsContext bufferContext;
		private BufferedGraphics buffer;
		protected Color fillColor;
		private TextureBrush textureBrush;
		protected Color outlineColor;
		private TextureBrush topLeftBrush;
		private TextureBrush topBrush;
		private TextureBrush topRightBrush;
		private TextureBrush leftBrush;
		private TextureBrush rightBrush;
		private TextureBrush bottomLeftBrush;
		private TextureBrush bottomBrush;
		private TextureBrush bottomRightBrush;
		private Padding texturePadding;
		public TexturedPanel()
		{
			fillColor = Color.Transparent;
			outlineColor = Color.Transparent;
			base.BackColor = Color.Transparent;
			FillColor = Color.FromArgb(165, 181, 198);
			OutlineColor = Color.Transparent;
			Application.Idle += ApplicationIdle;
			base.DoubleBuffered = true;
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			base.SetStyle(ControlStyles.UserPaint, value: true);
			base.SetStyle(ControlStyles.DoubleBuffer, value: true);
			base.SetStyle(ControlStyles.ResizeRedraw, value: true);
			base.UpdateStyles();
		}
		public Color FillColor
		{
			get
			{
				return fillColor;
			}
			set
			{
				fillColor = value;
			}
		}
		public Image TextureImage
		{
			get
			{
				if (textureBrush == null)
				{
					return null;
				}
				return textureBrush.Image;
			}
			set
			{
				textureBrush = value == null ? null : new TextureBrush(value);
				Invalidate();
			}
		}
		public Color OutlineColor
		{
			get
			{
				return outlineColor;
			}
			set
			{
				outlineColor = value;
			}
		}
		public bool Buffered
		{
			get
			{
				return bufferContext != null;
			}
			set
			{
				if (value)
				{
					if (bufferContext == null)
					{
						bufferContext = new BufferedGraphicsContext();
						bufferContext.MaximumBuffer = new Size(base.Width + 1, base.Height + 1);
						buffer = bufferContext.Allocate(base.CreateGraphics(), new Rectangle(0, 0, base.Width, base.Height));
					}
				}
				else
				{
					bufferContext = null;
					if (buffer != null)
					{
						buffer.Dispose();
						buffer = null;
					}
				}
			}
		}
		protected override void OnResize(EventArgs eventargs)
		{
			if (bufferContext != null)
			{
				try
				{
					bufferContext.MaximumBuffer = new Size(base.Width + 1, base.Height + 1);
					if (buffer != null)
					{
						buffer.Dispose();
						buffer = null;
					}
					if (base.Width > 0 && base.Height > 0)
					{
						buffer = bufferContext.Allocate(base.CreateGraphics(), new Rectangle(0, 0, base.Width, base.Height));
					}
				}
				catch
				{
				}
			}
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (base.DesignMode)
			{
				Rectangle paddingRectangle = base.ClientRectangle;
				paddingRectangle.X = paddingRectangle.X + base.Padding.Left;
				paddingRectangle.Y = paddingRectangle.Y + base.Padding.Top;
				paddingRectangle.Width = paddingRectangle.Width - (base.Padding.Left + base.Padding.Right + 2);
				paddingRectangle.Height = paddingRectangle.Height - (base.Padding.Top + base.Padding.Bottom + 2);
				if (fillColor != Color.Transparent)
				{
					e.Graphics.FillRectangle(new SolidBrush(fillColor), paddingRectangle);
				}
				if (outlineColor != Color.Transparent)
				{
					e.Graphics.DrawRectangle(new Pen(outlineColor), paddingRectangle);
				}
			}
			else
			{
				if (!(base.Width > 0 && base.Height > 0))
				{
					return;
				}
				if (buffer != null)
				{
					DrawTexture(buffer.Graphics);
					buffer.Render(e.Graphics);
				}
				else
				{
					DrawTexture(e.Graphics);
				}
			}
		}
		private void ApplicationIdle(object sender, EventArgs e)
		{
			Application.Idle -= ApplicationIdle;
			Invalidate();
		}
		private void DrawTexture(Graphics g)
		{
			if (fillColor != Color.Transparent)
			{
				g.FillRectangle(new SolidBrush(fillColor), 0, 0, base.Width, base.Height);
			}
			if (textureBrush != null)
			{
				g.FillRectangle(textureBrush, 0, 0, base.Width, base.Height);
			}
			if (outlineColor != Color.Transparent)
			{
				g.DrawRectangle(new Pen(outlineColor), 0, 0, base.Width - 1, base.Height - 1);
			}
		}
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
		}
	}
}
