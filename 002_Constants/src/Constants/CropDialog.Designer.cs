namespace Constants
{
    partial class CropDialog
    {
        private void InitializeComponent()
        {
            this.topInsetUpDown = DialogLayout.UpDown(this, 0, 0, -10000m, 10000m, 3);
            this.bottomInsetUpDown = DialogLayout.UpDown(this, 0, 1, -10000m, 10000m, 3);
            DialogLayout.AddButtons(this, "Crop", out this.button1, out this.button2);
        }
    }
}
