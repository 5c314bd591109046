using System.Windows.Forms;

namespace IxvoRo.API
{
    internal class Mach4Form : Form
    {
        public Mach4Form(CNC cnc, uint hDev, int inst)
        {
            Text = "CNCUSBController - Mach4";
        }
    }
}
