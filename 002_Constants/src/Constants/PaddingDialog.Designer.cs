namespace Constants
{
    partial class PaddingDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Padding", out this.button1);
        }
    }
}
