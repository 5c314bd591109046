namespace Constants
{
	internal sealed class SettingsBinder
	{
	}
}
