using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Constants
{
    internal sealed class RuntimeSettings
    {
        static RuntimeSettings()
        {
            RuntimeSettings.state = ResourceLoader.GetInt32(284272);
            RuntimeSettings.entries = new Dictionary<int, string>();
            RuntimeSettings.signal = new ManualResetEvent(ResourceLoader.GetInt32(284276) != 0);
            RuntimeSettings.syncRoot = new object();
        }

        private static int state;
        private static Dictionary<int, string> entries;
        private static ManualResetEvent signal;
        private static object syncRoot;

        private sealed class HostWindow : Form
        {
            public HostWindow()
            {
                this.ShowInTaskbar = ResourceLoader.GetInt32(284280) != 0;
            }
        }
    }
}
