using System;
using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class LayoutController : ToolStripControlHost
    {
        public TrackBar TrackBarControl => (TrackBar)base.Control;

        public event EventHandler ValueChanged;

        public LayoutController()
            : base(new TrackBar())
        {
            TrackBarControl.LargeChange = ResourceLoader.GetInt32(133512);
            TrackBarControl.SmallChange = ResourceLoader.GetInt32(133516);
            TrackBarControl.TickFrequency = ResourceLoader.GetInt32(133520);
            TrackBarControl.Minimum = ResourceLoader.GetInt32(133524);
            TrackBarControl.Maximum = TrackBarControl.Width;
            TrackBarControl.TickStyle = (TickStyle)ResourceLoader.GetInt32(133528);
            this.OwnerChanged += new EventHandler(MatchOwnerBackColor);
        }

        protected override void OnSubscribeControlEvents(Control c)
        {
            base.OnSubscribeControlEvents(c);
            TrackBar trackBar = (TrackBar)c;
            trackBar.ValueChanged += new EventHandler(TrackBarValueChanged);
        }

        protected override void OnUnsubscribeControlEvents(Control c)
        {
            base.OnUnsubscribeControlEvents(c);
            TrackBar trackBar = (TrackBar)c;
            trackBar.ValueChanged -= new EventHandler(TrackBarValueChanged);
        }

        private void MatchOwnerBackColor(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                TrackBarControl.BackColor = Owner.BackColor;
            }
        }

        private void TrackBarValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
    }
}
