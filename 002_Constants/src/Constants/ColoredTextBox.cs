using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class ColoredTextBox : TextBox
    {
        private const int WM_CHAR = 258;

        private const int WM_LBUTTONDOWN = 513;

        private bool allowEdit;

        private bool highlighted;

        private Color disabledColor;

        private Color normalColor;

        private Color highlightColor;

        private Color hoverColor;

        public delegate void CommittedHandler(object sender, double num);

        public bool Selectable
        {
            get
            {
                return allowEdit;
            }
            set
            {
                allowEdit = value;
                base.HideSelection = allowEdit;
            }
        }

        public bool Highlighted
        {
            get
            {
                return highlighted;
            }
            set
            {
                highlighted = value;
                if (base.Enabled)
                {
                    base.BackColor = (highlighted ? highlightColor : normalColor);
                }
                else
                {
                    base.BackColor = disabledColor;
                }
            }
        }

        public Color DisabledColor
        {
            get
            {
                return disabledColor;
            }
            set
            {
                disabledColor = value;
            }
        }

        public Color NormalColor
        {
            get
            {
                return normalColor;
            }
            set
            {
                normalColor = value;
            }
        }

        public Color FocusColor
        {
            get
            {
                return highlightColor;
            }
            set
            {
                highlightColor = value;
            }
        }

        public event CommittedHandler Committed;

        public ColoredTextBox()
        {
            allowEdit = ResourceLoader.GetInt32(133492) != 0;
            disabledColor = SystemColors.Control;
            normalColor = SystemColors.Window;
            highlightColor = SystemColors.Info;
            SetStyle((ControlStyles)ResourceLoader.GetInt32(133496), ResourceLoader.GetInt32(133500) != 0);
            SetStyle((ControlStyles)ResourceLoader.GetInt32(133504), ResourceLoader.GetInt32(133508) != 0);
            KeyPress += FilterKeyPress;
            TextChanged += RepaintOnTextChanged;
            this.EnabledChanged += new EventHandler(RefreshBackColor);
        }

        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;
            if (msg != ResourceLoader.GetInt32(133280))
            {
                if (msg == ResourceLoader.GetInt32(133284) && !allowEdit && m.Msg == ResourceLoader.GetInt32(133312))
                {
                    return;
                }
                base.WndProc(ref m);
                return;
            }

            char c = (char)m.WParam.ToInt32();
            if (char.IsDigit(c) || c == ResourceLoader.GetInt32(133288) || c == ResourceLoader.GetInt32(133292) || c == ResourceLoader.GetInt32(133296) || c == ResourceLoader.GetInt32(133300) || c == ResourceLoader.GetInt32(133304))
            {
                base.WndProc(ref m);
                return;
            }

            if (c == ResourceLoader.GetInt32(133308))
            {
                decimal num;
                if (TryParseValue(Text, out num) && Committed != null)
                {
                    Committed(this, (double)num);
                }
            }
        }

        protected override void OnNotifyMessage(Message m)
        {
            if (m.Msg != ResourceLoader.GetInt32(133316))
            {
                base.OnNotifyMessage(m);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            IntPtr handle = base.Handle;
            object[] args = new object[ResourceLoader.GetInt32(133320)];
            args[ResourceLoader.GetInt32(133324)] = this;
            args[ResourceLoader.GetInt32(133328)] = e;
            BeginInvoke(new EventHandler(DeferredSizeChanged), args);
        }

        public Color HoverColor
        {
            get
            {
                return hoverColor;
            }
            set
            {
                hoverColor = value;
            }
        }

        private void FilterKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !allowEdit;
        }

        private void RepaintOnTextChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private bool TryParseValue(string text, out decimal num)
        {
            return decimal.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out num);
        }

        private void RefreshBackColor(object sender, EventArgs e)
        {
            Highlighted = highlighted;
        }

        private void DeferredSizeChanged(object sender, EventArgs e)
        {
            base.OnSizeChanged(e);
        }
    }
}
