using System.Windows.Forms;

namespace Constants
{
    internal sealed class StatusModel : ToolStrip
    {
        public StatusModel()
        {
        }
    }
}
