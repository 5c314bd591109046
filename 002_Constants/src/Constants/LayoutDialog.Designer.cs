namespace Constants
{
    partial class LayoutDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Layout", out this.button1, out this.button2);
        }
    }
}
