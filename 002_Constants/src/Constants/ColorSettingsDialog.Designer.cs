namespace Constants
{
    partial class ColorSettingsDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Color settings", out this.button1);
        }
    }
}
