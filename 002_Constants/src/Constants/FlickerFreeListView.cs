using System;
using System.Windows.Forms;
namespace Constants
{
	internal sealed partial class FlickerFreeListView : ListView
	{
		public FlickerFreeListView()
		{
			base.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, value: true);
			base.SetStyle(ControlStyles.EnableNotifyMessage, value: true);
		}
		protected override void OnNotifyMessage(Message m)
		{
			if (m.Msg != 20)
			{
				base.OnNotifyMessage(m);
			}
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			IntPtr handle = base.Handle;
			base.BeginInvoke(new EventHandler(DeferredSizeChanged), new object[2] { this, e });
		}
		private void DeferredSizeChanged(object sender, EventArgs e)
		{
			base.OnSizeChanged(e);
		}
	}
}
