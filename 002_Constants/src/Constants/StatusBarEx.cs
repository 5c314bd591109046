using System.Windows.Forms;
namespace Constants
{
	internal sealed class StatusBarEx : StatusStrip
	{
		public StatusBarEx()
		{
		}
	}
}
