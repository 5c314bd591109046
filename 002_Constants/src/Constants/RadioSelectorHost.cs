using System;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class RadioSelectorHost : ToolStripControlHost
	{
		public RadioSelectorHost()
			: base(new RadioSelector())
		{
		}
		public RadioSelector Radio
		{
			get
			{
				return (RadioSelector)base.Control;
			}
		}
		public event EventHandler SelectionChanged;
		protected override void OnSubscribeControlEvents(Control c)
		{
			base.OnSubscribeControlEvents(c);
			RadioSelector radioSelector = (RadioSelector)c;
			radioSelector.SelectionChanged += new EventHandler(RadioSelectionChanged);
		}
		protected override void OnUnsubscribeControlEvents(Control c)
		{
			base.OnUnsubscribeControlEvents(c);
			RadioSelector radioSelector = (RadioSelector)c;
			radioSelector.SelectionChanged -= new EventHandler(RadioSelectionChanged);
		}
		private void RadioSelectionChanged(object sender, EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}
	}
}
