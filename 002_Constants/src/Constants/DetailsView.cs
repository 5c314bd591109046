using System.Windows.Forms;

namespace Constants
{
    internal sealed class DetailsView : ToolStripContainer
    {
        public DetailsView()
        {
        }
    }
}
