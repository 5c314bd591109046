namespace Constants
{
    partial class ResizeDialog
    {
        private void InitializeComponent()
        {
            this.widthUpDown = DialogLayout.UpDown(this, 0, 0, 0m, 100000m, 3);
            this.heightUpDown = DialogLayout.UpDown(this, 0, 1, 0m, 100000m, 3);
            this.depthUpDown = DialogLayout.UpDown(this, 0, 2, 0m, 100000m, 3);
            DialogLayout.AddButtons(this, "Resize", out this.button1, out this.button2);
        }
    }
}
