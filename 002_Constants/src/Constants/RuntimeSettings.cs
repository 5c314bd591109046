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
            RuntimeSettings.entries = CacheLoader.Create();
            RuntimeSettings.signal = Token041.Create(ResourceLoader.GetInt32(284276) != 0);
            RuntimeSettings.syncRoot = Holder084.Create();
        }

        private static int state;
        private static Dictionary<int, string> entries;
        private static ManualResetEvent signal;
        private static object syncRoot;

        private sealed class HostWindow : Form
        {
            public HostWindow()
            {
                Holder226.SetShowInTaskbar(this, ResourceLoader.GetInt32(284280) != 0);
            }
        }
    }
}
