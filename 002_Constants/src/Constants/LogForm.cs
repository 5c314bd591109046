using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class LogForm : Form
	{
		private const int WmVScroll = 277;

		private const int SbBottom = 7;

		private bool suspended;

		private int lineCount;

		private StringBuilder buffer;

		private IContainer components;

		public TextBox OutputTextBox;

		private static Comparison<CultureInfo> cultureComparison;

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		public LogForm()
		{
			this.suspended = 0 != ResourceLoader.GetInt32(167500);
			this.buffer = new StringBuilder();
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		public delegate void FormOpener(Form parent);

		public delegate void LineHandler(string line);
	}
}
