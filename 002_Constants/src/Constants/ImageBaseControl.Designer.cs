namespace Constants
{
	internal partial class ImageBaseControl
	{
		private void InitializeComponent()
		{
		}
	}
	internal sealed partial class ParentPanelControl
	{
		private void InitializeComponent()
		{
		}
	}
}
