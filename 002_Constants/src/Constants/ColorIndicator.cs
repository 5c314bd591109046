using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	[DesignerCategory("Code")]
	internal sealed partial class ColorIndicator : Control
	{
		private Timer blinkTimer;
		private ColorIndicator.IndicatorMode mode;
		private Color primaryColor;
		private Color secondaryColor;
		private Color tertiaryColor;
		private bool blinking;
		private string intervalText;
		public int[] Intervals;
		private string label;
		public Color[] Colors;
		public event PaintEventHandler Painted;
		public int IntervalIndex;
		public ColorIndicator()
		{
			primaryColor = Color.Red;
			secondaryColor = Color.LightGray;
			tertiaryColor = Color.White;
			intervalText = "250";
			Intervals = new int[] { 250 };
			label = string.Empty;
			SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			SetStyle(ControlStyles.UserPaint, value: true);
			SetStyle(ControlStyles.DoubleBuffer, value: true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			SetStyle(ControlStyles.ResizeRedraw, value: true);
			base.BackColor = Color.Transparent;
			base.Size = new Size(150, 17);
			blinkTimer = new Timer();
			blinkTimer.Enabled = false;
			blinkTimer.Tick += BlinkTimerTick;
		}
		[DefaultValue(true)]
		[Category("Behavior")]
		public ColorIndicator.IndicatorMode Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		public Color PrimaryColor
		{
			get
			{
				return primaryColor;
			}
			set
			{
				primaryColor = value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		public Color SecondaryColor
		{
			get
			{
				return secondaryColor;
			}
			set
			{
				secondaryColor = value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		public Color TertiaryColor
		{
			get
			{
				return tertiaryColor;
			}
			set
			{
				tertiaryColor = value;
				Invalidate();
			}
		}
		[DefaultValue(false)]
		[Category("Behavior")]
		public bool Blinking
		{
			get
			{
				return blinking;
			}
			set
			{
				if (value)
				{
					blinking = Intervals.Length > 0;
				}
				else
				{
					blinking = false;
				}
				IntervalIndex = 0;
				if (blinking)
				{
					blinkTimer.Interval = Intervals[IntervalIndex];
				}
				blinkTimer.Enabled = blinking;
				Mode = ColorIndicator.IndicatorMode.Tertiary;
			}
		}
		[Category("Appearance")]
		[DefaultValue("250")]
		public string IntervalText
		{
			get
			{
				return intervalText;
			}
		}
		[Category("Appearance")]
		[DefaultValue("")]
		public string Label
		{
			get
			{
				return label;
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if (Painted != null)
			{
				Painted(this, e);
				return;
			}
			base.OnPaint(e);
			if (base.Enabled)
			{
				if (Mode == ColorIndicator.IndicatorMode.Tertiary)
				{
					e.Graphics.FillEllipse(new SolidBrush(TertiaryColor), 0, 0, Width - 1, Height - 1);
					e.Graphics.DrawArc(new Pen(BlendColors(TertiaryColor, Color.LightSteelBlue, 3, 1), 2f), 2f, 2f, Width - 5, Height - 5, 180f, 90f);
					e.Graphics.DrawEllipse(new Pen(MixColors(TertiaryColor, Color.LightSteelBlue), 1f), 0, 0, Width - 1, Height - 1);
					return;
				}
				if (Mode == ColorIndicator.IndicatorMode.Secondary)
				{
					e.Graphics.FillEllipse(new SolidBrush(SecondaryColor), 0, 0, Width - 1, Height - 1);
					e.Graphics.DrawArc(new Pen(BlendColors(SecondaryColor, Color.White, 3, 1), 2f), 2f, 2f, Width - 5, Height - 5, 180f, 90f);
					e.Graphics.DrawEllipse(new Pen(MixColors(SecondaryColor, Color.White), 1f), 0, 0, Width - 1, Height - 1);
					return;
				}
				e.Graphics.FillEllipse(new SolidBrush(PrimaryColor), 0, 0, Width - 1, Height - 1);
				e.Graphics.DrawArc(new Pen(BlendColors(PrimaryColor, Color.White, 3, 1), 2f), 2f, 2f, Width - 5, Height - 5, 180f, 90f);
				e.Graphics.DrawEllipse(new Pen(MixColors(PrimaryColor, Color.White), 1f), 0, 0, Width - 1, Height - 1);
				return;
			}
			e.Graphics.DrawEllipse(new Pen(Color.Gray, 1f), 0, 0, Width - 1, Height - 1);
		}
		private void BlinkTimerTick(object sender, System.EventArgs e)
		{
			Mode = Mode == ColorIndicator.IndicatorMode.Primary ? ColorIndicator.IndicatorMode.Tertiary : ColorIndicator.IndicatorMode.Primary;
			IntervalIndex = (IntervalIndex + 1) % Intervals.Length;
			blinkTimer.Interval = Intervals[IntervalIndex];
		}
		private static Color BlendColors(Color first, Color second, int firstWeight, int secondWeight)
		{
			int total = firstWeight + secondWeight;
			return Color.FromArgb((first.R * firstWeight + second.R * secondWeight) / total, (first.G * firstWeight + second.G * secondWeight) / total, (first.B * firstWeight + second.B * secondWeight) / total);
		}
		private static Color MixColors(Color first, Color second)
		{
			return BlendColors(first, second, 1, 1);
		}
		public enum IndicatorMode
		{
			Primary,
			Tertiary,
			Secondary
		}
	}
}
