using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Constants
{
	internal sealed partial class RichTextEditor : Form
	{
		[DllImport("gdi32.dll", EntryPoint = "EnumFontFamiliesEx", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern int EnumFontFamiliesEx(IntPtr hdc, [In] IntPtr logFont, RichTextEditor.EnumFontFamilyCallback callback, IntPtr lParam, uint flags);
		public RichTextEditor()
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
		private bool stateFlag;

		private int stateValue;

		private System.ComponentModel.IContainer components;

		private GroupBox groupBox;

		private Button button1;

		private Button button2;

		private RichTextBox richTextBox;

		private FontDialog fontDialog;

		private ToolStrip toolStrip;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton toolStripButton3;

		private ToolStripButton toolStripButton4;

		private ToolStripButton toolStripButton5;

		private ToolStripButton toolStripButton6;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripComboBox toolStripComboBox;

		private FontPickerHost fontPickerHost;

		private Button button3;

		private string stateText = string.Empty;

		private SaveFileDialog saveFileDialog;

		private Timer timer;

		private CheckBox checkBox;

		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public sealed class LogFont
		{
			public int Height;

			public int Width;

			public int Escapement;

			public int Orientation;

			public RichTextEditor.FontWeight Weight;

			[MarshalAs(UnmanagedType.U1)]
			public bool Italic;

			[MarshalAs(UnmanagedType.U1)]
			public bool Underline;

			[MarshalAs(UnmanagedType.U1)]
			public bool StrikeOut;

			public RichTextEditor.FontCharSet CharSet;

			public RichTextEditor.OutPrecision OutputPrecision;

			public RichTextEditor.ClipPrecision ClipMode;

			public RichTextEditor.QualityType Quality;

			public RichTextEditor.PitchAndFamily PitchAndFamily;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string FaceName;
		}

		public enum FontWeight
		{
			DontCare = 0,
			Thin = 100,
			ExtraLight = 200,
			Light = 300,
			Normal = 400,
			Medium = 500,
			SemiBold = 600,
			Bold = 700,
			ExtraBold = 800,
			Black = 900
		}

		public enum FontCharSet : byte
		{
			Ansi,
			Default,
			Symbol = 2,
			ShiftJis = 128,
			Hangul = 129,
			Hangeul = 129,
			Gb2312 = 134,
			ChineseBig5 = 136,
			Oem = byte.MaxValue,
			Johab = 130,
			Hebrew = 177,
			Arabic = 178,
			Greek = 161,
			Turkish = 162,
			Vietnamese = 163,
			Thai = 222,
			EastEurope = 238,
			Russian = 204,
			Mac = 77,
			Baltic = 186
		}

		public enum OutPrecision : byte
		{
			Default,
			String,
			Character = 2,
			Stroke = 3,
			TrueType = 4,
			Device = 5,
			Raster = 6,
			TrueTypeOnly = 7,
			Outline = 8,
			ScreenOutline = 9,
			PostScriptOnly = 10
		}

		public enum ClipPrecision : byte
		{
			Default,
			Character,
			Stroke = 2,
			Mask = 15,
			Embedded = 16,
			LhAngles = 32,
			TtAlways = 64,
			DfaDisable = 128
		}

		public enum QualityType : byte
		{
			Default,
			Draft,
			Proof = 2,
			NonAntialiased = 3,
			Antialiased = 4,
			ClearType = 5,
			ClearTypeNatural = 6
		}

		[Flags]
		public enum PitchAndFamily : byte
		{
			DefaultPitch = 0,
			FixedPitch = 1,
			VariablePitch = 2,
			DontCare = 0,
			Roman = 16,
			Swiss = 32,
			Modern = 48,
			Script = 64,
			Decorative = 80
		}

		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public struct TextMetric
		{
			public int Height;

			public int Ascent;

			public int Descent;

			public int InternalLeading;

			public int ExternalLeading;

			public int AveCharWidth;

			public int MaxCharWidth;

			public int Weight;

			public int Overhang;

			public int DigitizedAspectX;

			public int DigitizedAspectY;

			public char FirstChar;

			public char LastChar;

			public char DefaultChar;

			public char BreakChar;

			public byte Italic;

			public byte Underlined;

			public byte StruckOut;

			public byte PitchFamily;

			public byte CharSet;

			private int flags;

			private int sizeEm;

			private int cellHeight;

			private int avgWidth;
		}

		public struct FontSignature
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
			private int[] unicodeSubset;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
			private int[] codePages;
		}

		public struct NewTextMetricEx
		{
			private RichTextEditor.TextMetric metric;

			private RichTextEditor.FontSignature signature;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public struct EnumLogFontEx
		{
			public RichTextEditor.LogFont LogFont;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
			public string FullName;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string Style;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string Script;
		}

		public delegate void EnumFontFamilyCallback(ref RichTextEditor.EnumLogFontEx lpelfe, ref RichTextEditor.NewTextMetricEx lpntme, int fontType, int lParam);
	}
}
