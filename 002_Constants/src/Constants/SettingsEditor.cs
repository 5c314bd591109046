namespace Constants
{
	internal sealed class SettingsEditor
	{
	}
}
