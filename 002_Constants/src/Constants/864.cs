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

		public void AppendLine(string line)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new LineHandler(this.AppendLine), line);
				return;
			}
			this.OutputTextBox.AppendText(line + Environment.NewLine);
			this.lineCount++;
			// user32 exists on Windows only; elsewhere AppendText has already scrolled to the end
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				SendMessage(this.OutputTextBox.Handle, WmVScroll, (IntPtr)SbBottom, IntPtr.Zero);
			}
		}

		public void ShowLog(Form parent)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new FormOpener(this.ShowLog), parent);
				return;
			}
			this.Show(parent);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				SingletonHolder1913.DisposeContainer(this.components);
			}
			base.Dispose(disposing);
		}

		public delegate void FormOpener(Form parent);

		public delegate void LineHandler(string line);
	}
}
