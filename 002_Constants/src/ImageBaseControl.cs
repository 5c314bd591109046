using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Constants
{
	internal partial class ImageBaseControl : UserControl
	{
		protected float ScaleX;
		protected float ScaleY;
		protected int OffsetX = 0;
		protected int OffsetY = 0;
		protected int ContentWidth;
		protected int ContentHeight;
		protected TextureBrush BackgroundBrush;
		protected Image primaryImage;
		protected Image secondaryImage;
		protected Image thumbnailImage;
		protected RectangleF LayoutRegion1 = default(RectangleF);
		protected RectangleF LayoutRegion2 = default(RectangleF);
		protected RectangleF LayoutRegion3 = default(RectangleF);
		protected RectangleF LayoutRegion4 = default(RectangleF);
		protected RectangleF LayoutRegion5 = default(RectangleF);
		protected RectangleF LayoutRegion6 = default(RectangleF);
		protected RectangleF LayoutRegion7 = default(RectangleF);
		protected RectangleF LayoutRegion8 = default(RectangleF);
		protected RectangleF LayoutRegion9 = default(RectangleF);
		protected RectangleF LayoutRegion10 = default(RectangleF);
		protected RectangleF LayoutRegion11 = default(RectangleF);
		protected RectangleF LayoutRegion12 = default(RectangleF);
		protected RectangleF LayoutRegion13 = default(RectangleF);
		protected RectangleF LayoutRegion14 = default(RectangleF);
		protected RectangleF LayoutRegion15 = default(RectangleF);
		protected RectangleF LayoutRegion16 = default(RectangleF);
		protected RectangleF LayoutRegion17 = default(RectangleF);
		protected RectangleF LayoutRegion18 = default(RectangleF);
		protected RectangleF LayoutRegion19 = default(RectangleF);
		protected RectangleF LayoutRegion20 = default(RectangleF);
		protected RectangleF LayoutRegion21 = default(RectangleF);
		protected RectangleF LayoutRegion22 = default(RectangleF);
		protected RectangleF LayoutRegion23 = default(RectangleF);
		protected RectangleF LayoutRegion24 = default(RectangleF);
		protected RectangleF LayoutRegion25 = default(RectangleF);
		protected RectangleF LayoutRegion26 = default(RectangleF);
		protected RectangleF LayoutRegion27 = default(RectangleF);
		protected RectangleF LayoutRegion28 = default(RectangleF);
		protected RectangleF LayoutRegion29 = default(RectangleF);
		protected RectangleF LayoutRegion30 = default(RectangleF);
		protected RectangleF LayoutRegion31 = default(RectangleF);
		protected RectangleF LayoutRegion32 = default(RectangleF);
		protected RectangleF LayoutRegion33 = default(RectangleF);
		protected RectangleF LayoutRegion34 = default(RectangleF);
		protected RectangleF LayoutRegion35 = default(RectangleF);
		protected RectangleF LayoutRegion36 = default(RectangleF);
		protected RectangleF LayoutRegion37 = default(RectangleF);
		protected RectangleF LayoutRegion38 = default(RectangleF);
		protected RectangleF LayoutRegion39 = default(RectangleF);
		protected RectangleF LayoutRegion40 = default(RectangleF);
		protected RectangleF LayoutRegion41 = default(RectangleF);
		protected RectangleF LayoutRegion42 = default(RectangleF);
		protected RectangleF LayoutRegion43 = default(RectangleF);
		protected RectangleF LayoutRegion44 = default(RectangleF);
		protected AxisMask SourceData;
		protected Point AnchorPoint;
		protected Point StartPoint;
		protected Point EndPoint;
		protected string CaptionText;
		private IContainer components;
		public ImageBaseControl()
		{
			this.InitializeComponent();
		}
		public event ProgressChangedHandler Activated;
		public Image PrimaryImage
		{
			get
			{
				return this.primaryImage;
			}
			set
			{
				if (this.primaryImage != null)
				{
					this.primaryImage.Dispose();
					this.primaryImage = null;
				}
				this.primaryImage = value;
				if (this.primaryImage != null)
				{
					this.BackgroundBrush = new TextureBrush(this.primaryImage, WrapMode.TileFlipY);
				}
			}
		}
		public Image SecondaryImage
		{
			get
			{
				return this.secondaryImage;
			}
			set
			{
				this.secondaryImage = value;
			}
		}
		public Image ThumbnailImage
		{
			get
			{
				return this.thumbnailImage;
			}
			set
			{
				this.thumbnailImage = value;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
	internal sealed partial class ParentPanelControl : ImageBaseControl
	{
		private IContainer components;
		public ParentPanelControl()
		{
			this.InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
