using System.Windows.Forms;

namespace Constants
{
	internal sealed class ProfileLink
	{
		public Profile Profile;

		public Form Owner;
	}
}
