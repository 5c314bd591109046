using System.Windows.Forms;

namespace Constants
{
	internal sealed class ProfileLink
	{
		public cph Profile;

		public Form Owner;
	}
}
