using System;
using System.Windows.Forms;

namespace IxvoRo.API
{
    internal class PluginForm : Form
    {
        private Mach3APIPlugin _Plugin;
        private CNC _Cnc;
        private IntPtr _Engine;

        public PluginForm(Mach3APIPlugin plug, CNC cnc, IntPtr engine)
        {
            _Plugin = plug;
            _Cnc = cnc;
            _Engine = engine;
            Text = "CNCUSBController - Mach3";
        }
    }
}
