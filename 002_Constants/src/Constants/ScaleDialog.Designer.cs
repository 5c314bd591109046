namespace Constants
{
    partial class ScaleDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Scale", out this.button1);
        }
    }
}
