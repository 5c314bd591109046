namespace Constants
{
    partial class OffsetDialog2
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Offset", out this.button1);
        }
    }
}
