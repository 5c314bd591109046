namespace Constants
{
    partial class RotateDialog
    {
        private void InitializeComponent()
        {
            this.angleUpDown = DialogLayout.UpDown(this, 0, 0, -360m, 360m, 2);
            DialogLayout.AddButtons(this, "Rotate", out this.button1, out this.button2);
        }
    }
}
