using System.Windows.Forms;

namespace IxvoRo.API
{
    internal class Mach4Form : Form
    {
        private CNC _Cnc;
        private uint _HDev;
        private int _Instance;

        public Mach4Form(CNC cnc, uint hDev, int inst)
        {
            _Cnc = cnc;
            _HDev = hDev;
            _Instance = inst;
            Text = "CNCUSBController - Mach4";
        }
    }
}
