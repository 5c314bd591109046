using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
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
				int i = 0;
				if (value == null)
				{
					return;
				}
				i = this.FindString(value.Name);
				base.SelectedIndex = i;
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
}
