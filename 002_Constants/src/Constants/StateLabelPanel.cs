using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class StateLabelPanel : UserControl
	{
		public enum LabelState
		{
			None,
			Left,
			Right,
			Middle
		}
		public delegate void StateChangedHandler(StateLabelPanel.LabelState btn);
		private StateLabelPanel.LabelState state;
		private IContainer components;
		private Label leftLabel;
		private Label middleLabel;
		private Label rightLabel;
		public StateLabelPanel()
		{
			InitializeComponent();
		}
		public event StateLabelPanel.StateChangedHandler StateChanged;
		public StateLabelPanel.LabelState State
		{
			get
			{
				return state;
			}
			set
			{
				switch (value)
				{
				case StateLabelPanel.LabelState.None:
					leftLabel.BackColor = SystemColors.Control;
					middleLabel.BackColor = SystemColors.Control;
					rightLabel.BackColor = SystemColors.Control;
					break;
				case StateLabelPanel.LabelState.Left:
					leftLabel.BackColor = Color.LightSteelBlue;
					middleLabel.BackColor = SystemColors.Control;
					rightLabel.BackColor = SystemColors.Control;
					break;
				case StateLabelPanel.LabelState.Middle:
					leftLabel.BackColor = SystemColors.Control;
					middleLabel.BackColor = Color.LightSteelBlue;
					rightLabel.BackColor = SystemColors.Control;
					break;
				case StateLabelPanel.LabelState.Right:
					leftLabel.BackColor = SystemColors.Control;
					middleLabel.BackColor = SystemColors.Control;
					rightLabel.BackColor = Color.LightSteelBlue;
					break;
				}
				if (state != value)
				{
					state = value;
					if (StateChanged != null)
					{
						StateChanged(state);
					}
				}
			}
		}
		private void LabelClick(object sender, System.EventArgs e)
		{
			State = sender == leftLabel ? StateLabelPanel.LabelState.Left : sender == middleLabel ? StateLabelPanel.LabelState.Middle : StateLabelPanel.LabelState.Right;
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
