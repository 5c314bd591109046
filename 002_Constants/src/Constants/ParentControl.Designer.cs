namespace Constants
{
	internal sealed partial class ParentControl
	{
		private void InitializeComponent()
		{
		}
	}
}
