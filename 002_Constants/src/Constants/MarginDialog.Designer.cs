namespace Constants
{
    partial class MarginDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Margin", out this.button1);
        }
    }
}
