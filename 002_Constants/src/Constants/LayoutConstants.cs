namespace Constants
{
	internal sealed class LayoutConstants
	{
		private const double UnitScale = 14.4;
		private LayoutConstants()
		{
		}
	}
}
