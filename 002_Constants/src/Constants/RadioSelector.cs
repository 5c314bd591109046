using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class RadioSelector : UserControl
	{
		private IContainer components;
		private RadioButton clockwiseButton;
		private RadioButton counterClockwiseButton;
		public RadioSelector()
		{
			InitializeComponent();
			clockwiseButton.CheckedChanged += DirectionChanged;
		}
		public event EventHandler SelectionChanged;
		public GCodeDefinitions.SpindleDirection Selection
		{
			get
			{
				if (clockwiseButton.Checked)
				{
					return GCodeDefinitions.SpindleDirection.Clockwise;
				}
				return GCodeDefinitions.SpindleDirection.CounterClockwise;
			}
			set
			{
				clockwiseButton.CheckedChanged -= DirectionChanged;
				if (value == GCodeDefinitions.SpindleDirection.Clockwise)
				{
					clockwiseButton.Checked = true;
				}
				else if (value == GCodeDefinitions.SpindleDirection.CounterClockwise)
				{
					counterClockwiseButton.Checked = true;
				}
				clockwiseButton.CheckedChanged += DirectionChanged;
			}
		}
		private void DirectionChanged(object sender, EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
