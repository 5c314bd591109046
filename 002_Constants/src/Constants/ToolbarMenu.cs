using System.Windows.Forms;
namespace Constants
{
	internal sealed class ToolbarMenu : MenuStrip
	{
		public ToolbarMenu()
		{
		}
	}
}
