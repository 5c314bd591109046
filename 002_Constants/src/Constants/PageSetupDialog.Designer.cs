namespace Constants
{
    partial class PageSetupDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Page setup", out this.button1, out this.button2);
        }
    }
}
