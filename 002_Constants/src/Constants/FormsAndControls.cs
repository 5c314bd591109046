using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class AboutForm : Form
	{
		protected bool IsPreview;
		private IContainer components;
		private Panel backgroundPanel;
		private LinkLabel linkLabel;
		private Timer timer;
		internal Label detailLabel;
		internal Label infoLabel;
		internal Label companyLabel;
		public AboutForm(Stream imageStream, string linkText, string infoText, string detailText, string companyText)
		{
			this.IsPreview = false;
			this.InitializeComponent();
			if (imageStream != null)
			{
				this.backgroundPanel.BackgroundImage.Dispose();
				this.backgroundPanel.BackgroundImage = null;
				try
				{
					imageStream.Position = 0;
					this.backgroundPanel.BackgroundImage = System.Drawing.Image.FromStream(imageStream);
					if (this.backgroundPanel.BackgroundImage.Width > 10)
					{
						this.Width = this.backgroundPanel.BackgroundImage.Width;
					}
					if (this.backgroundPanel.BackgroundImage.Height > 10)
					{
						this.Height = this.backgroundPanel.BackgroundImage.Height;
					}
				}
				catch
				{
				}
			}
			if (string.IsNullOrEmpty(linkText))
			{
				this.linkLabel.Text = "https://maker.example/support";
			}
			else
			{
				this.linkLabel.Text = linkText;
			}
			if (this.linkLabel.Text.StartsWith("http") || this.linkLabel.Text.StartsWith("www"))
			{
				this.linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLinkClicked);
			}
			this.linkLabel.Parent = this.backgroundPanel;
			this.infoLabel.Parent = this.backgroundPanel;
			this.detailLabel.Parent = this.backgroundPanel;
			this.companyLabel.Parent = this.backgroundPanel;
			this.infoLabel.Text = infoText;
			this.detailLabel.Text = detailText;
			this.companyLabel.Text = companyText;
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
	internal sealed partial class UnitConverterForm : Form
	{
		private const double MetersPerFoot = 0.3048;
		private string[] unitNames;
		private double[] unitScales;
		private double[] unitOffsets;
		private double[] inputValues;
		private double[] outputValues;
		private double scaleValue;
		private double offsetValue;
		private double inputValue;
		private double outputValue;
		private IContainer components;
		private NumericUpDown numericUpDown1;
		private GroupBox groupBox1;
		private Button button1;
		private Button button2;
		private ComboBox comboBox1;
		private Label label1;
		private Label label2;
		private GroupBox groupBox2;
		private Label label3;
		private NumericUpDown numericUpDown2;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label4;
		private NumericUpDown numericUpDown3;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private Button button3;
		private GroupBox groupBox3;
		private Label label5;
		private NumericUpDown numericUpDown4;
		private Label label6;
		private GroupBox groupBox4;
		private NumericUpDown numericUpDown5;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private Label label7;
		private Button button4;
		private GroupBox groupBox5;
		private NumericUpDown offsetNumericUpDown;
		private RadioButton radioButton7;
		private RadioButton radioButton8;
		public UnitConverterForm()
		{
			this.InitializeComponent();
		}
		public Length OffsetPoint
		{
			get
			{
				return new Length(decimal.ToDouble(this.offsetNumericUpDown.Value), GCodeDefinitions.Units.Millimeters);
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
	internal sealed partial class ToolpathSettingsForm : Form
	{
		public Length Offset;
		public AxisId Axis;
		public bool Confirmed;
		private IxvoRo.Setting firstSetting;
		private IxvoRo.Setting secondSetting;
		private bool updating;
		private IContainer components;
		private NumericUpDown numericUpDown1;
		private NumericUpDown numericUpDown2;
		private NumericUpDown numericUpDown3;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private RadioButton radioButton8;
		private RadioButton radioButton9;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private Button button1;
		private Button button2;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Timer refreshTimer;
		private Label label5;
		public ToolpathSettingsForm()
		{
			this.InitializeComponent();
			this.firstSetting = new IxvoRo.Setting();
			this.firstSetting.Valid = false;
			this.secondSetting = new IxvoRo.Setting();
			this.secondSetting.Valid = false;
			this.groupBox1.Enabled = false;
			this.groupBox2.Enabled = false;
			this.groupBox3.Enabled = false;
			this.groupBox4.Enabled = false;
			this.groupBox1.Location = new Point(15, 308);
			this.groupBox2.Location = new Point(223, 308);
			this.groupBox3.Location = new Point(15, 183);
			this.groupBox4.Location = new Point(223, 183);
			this.Width = this.button2.Left + this.button2.Width + 30;
			this.Height = this.button2.Top + this.button2.Height + 70;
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
	internal sealed partial class MarginEditorForm : Form
	{
		private IContainer components;
		private NumericUpDown leftCountInput;
		private Label label1;
		private GroupBox groupBox1;
		private Button button1;
		private NumericUpDown leftOriginInput;
		private Label label2;
		private Button button2;
		private Label label3;
		private NumericUpDown rightOriginInput;
		private NumericUpDown rightCountInput;
		private Label label4;
		public MarginEditorForm()
		{
			this.InitializeComponent();
		}
		public int LeftCount
		{
			get
			{
				return Convert.ToInt32(this.leftCountInput.Value);
			}
			set
			{
				this.leftCountInput.Value = value;
			}
		}
		public Length LeftOrigin
		{
			get
			{
				return Length.FromDecimal(this.leftOriginInput.Value, GCodeDefinitions.Units.Millimeters);
			}
			set
			{
				this.leftOriginInput.Value = value.ToDecimal(GCodeDefinitions.Units.Millimeters);
			}
		}
		public int RightCount
		{
			get
			{
				return Convert.ToInt32(this.rightCountInput.Value);
			}
			set
			{
				this.rightCountInput.Value = value;
			}
		}
		public Length RightOrigin
		{
			get
			{
				return Length.FromDecimal(this.rightOriginInput.Value, GCodeDefinitions.Units.Millimeters);
			}
			set
			{
				this.rightOriginInput.Value = value.ToDecimal(GCodeDefinitions.Units.Millimeters);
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
	internal sealed partial class ColorPaletteForm : Form
	{
		private IContainer components;
		private Button button1;
		private Button button2;
		private ColorDialog colorDialog;
		public Button ColorSwatch1;
		public Button ColorSwatch2;
		public Button ColorSwatch3;
		public Button ColorSwatch4;
		public Button ColorSwatch5;
		public Button ColorSwatch6;
		public Button ColorSwatch7;
		public Button ColorSwatch8;
		public Button ColorSwatch9;
		public Button ColorSwatch10;
		public Button ColorSwatch11;
		public Button ColorSwatch12;
		public Button ColorSwatch13;
		public Button ColorSwatch14;
		private Button button3;
		public Button ColorSwatch15;
		public Button ColorSwatch16;
		public Button ColorSwatch17;
		private TabControl tabControl;
		private TabPage tabPage1;
		private TabPage tabPage2;
		public Button ColorSwatch18;
		public Button ColorSwatch19;
		public Button ColorSwatch20;
		public Button ColorSwatch21;
		public Button ColorSwatch22;
		public Button ColorSwatch23;
		public Button ColorSwatch24;
		public Button ColorSwatch25;
		private Button button4;
		public Button ColorSwatch26;
		public Button ColorSwatch27;
		public CheckBox checkBox1;
		public CheckBox checkBox2;
		public Button ColorSwatch28;
		private Button button5;
		public Button ColorSwatch29;
		public Button ColorSwatch30;
		public Button ColorSwatch31;
		public Button ColorSwatch32;
		public Button ColorSwatch33;
		public Button ColorSwatch34;
		public Button ColorSwatch35;
		public Button ColorSwatch36;
		public Button ColorSwatch37;
		public Button ColorSwatch38;
		public Button ColorSwatch39;
		private TabPage tabPage3;
		public Label label1;
		public Label label2;
		public ComboBox comboBox1;
		public Button ColorSwatch40;
		public Button ColorSwatch41;
		public ColorPaletteForm()
		{
			this.InitializeComponent();
			this.comboBox1.SelectedIndex = 0;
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
	internal sealed partial class TreeBrowserForm : Form
	{
		private MotionBuffer buffer;
		private IContainer components;
		private TreeView treeView;
		private TabControl tabControl;
		private TabPage tabPage1;
		private TextBox textBox1;
		private TabPage tabPage2;
		private TextBox textBox2;
		private Splitter splitter;
		public TreeBrowserForm()
		{
			this.InitializeComponent();
			this.treeView.AfterSelect += new TreeViewEventHandler(this.OnTreeAfterSelect);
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
	internal sealed partial class FontPickerHost : ToolStripControlHost
	{
		private FontComboBox comboBox;
		public FontPickerHost() : base(new FontComboBox())
		{
			this.comboBox = base.Control as FontComboBox;
			this.comboBox.FlatStyle = FlatStyle.Popup;
			this.comboBox.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
		}
		public event EventHandler FontChanged;
		public FontFamily SelectedFont
		{
			get
			{
				return this.comboBox.FontFamilyChoice;
			}
			set
			{
				this.comboBox.SelectedIndexChanged -= new EventHandler(this.OnSelectedIndexChanged);
				this.comboBox.FontFamilyChoice = value;
				this.comboBox.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
			}
		}
		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.FontChanged != null)
			{
				this.FontChanged(this, e);
			}
		}
	}
	internal sealed partial class FontComboBox : ComboBox
	{
		public FontComboBox()
		{
			this.InitializeComponent();
			this.IntegralHeight = true;
			base.DrawMode = DrawMode.OwnerDrawFixed;
			base.DropDownStyle = ComboBoxStyle.DropDownList;
			this.MaxDropDownItems = 20;
			this.DrawItem += new DrawItemEventHandler(this.HandleDrawItem);
			this.MeasureItem += new MeasureItemEventHandler(this.HandleMeasureItem);
			this.Format += new ListControlConvertEventHandler(this.HandleFormat);
			this.SetStyle(ControlStyles.StandardClick, true);
			this.SetStyle(ControlStyles.StandardDoubleClick, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public FontFamily FontFamilyChoice
		{
			get
			{
				int index = base.SelectedIndex;
				if (index == -1)
				{
					return null;
				}
				Font value = this.SelectedItem as Font;
				return value.FontFamily;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				base.SelectedIndex = this.FindString(value.Name);
			}
		}
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			this.LoadFonts();
		}
		private void LoadFonts()
		{
			if (this.Items.Count > 0)
			{
				return;
			}
			foreach (FontFamily family in FontFamily.Families)
			{
				if (family.IsStyleAvailable(FontStyle.Regular))
				{
					this.Items.Add(new Font(family, this.Font.Size));
				}
			}
		}
		private void HandleDrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				Font font = (Font)this.Items[e.Index];
				TextRenderer.DrawText(e.Graphics, font.Name, font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
			}
			e.DrawFocusRectangle();
		}
		private void HandleMeasureItem(object sender, MeasureItemEventArgs e)
		{
			e.ItemHeight = ((Font)this.Items[e.Index]).Height;
		}
		private void HandleFormat(object sender, ListControlConvertEventArgs e)
		{
			e.Value = ((Font)e.ListItem).Name;
		}
		protected override void Dispose(bool disposing)
		{
			for (int i = 0; i < this.Items.Count; i++)
			{
				((Font)this.Items[i]).Dispose();
			}
			this.Items.Clear();
			base.Dispose(disposing);
		}
	}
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
