namespace Constants
{
    partial class TableSettingsDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Table settings", out this.button1, out this.button2);
        }
    }
}
