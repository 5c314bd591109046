using System;
using System.Windows.Forms;

namespace IxvoRo.API
{
    internal class PluginForm : Form
    {
        public PluginForm(Mach3APIPlugin plug, CNC cnc, IntPtr engine)
        {
            Text = "CNCUSBController - Mach3";
        }
    }
}
