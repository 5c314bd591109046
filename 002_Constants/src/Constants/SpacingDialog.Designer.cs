namespace Constants
{
    partial class SpacingDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Spacing", out this.button1);
        }
    }
}
