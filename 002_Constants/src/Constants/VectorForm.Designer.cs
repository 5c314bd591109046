namespace Constants
{
    partial class VectorForm
    {
        private void InitializeComponent()
        {
            numericUpDownX = DialogLayout.UpDown(this, 0, 0, -100000m, 100000m, 4);
            numericUpDownY = DialogLayout.UpDown(this, 0, 1, -100000m, 100000m, 4);
            numericUpDownZ = DialogLayout.UpDown(this, 0, 2, -100000m, 100000m, 4);
            DialogLayout.AddButtons(this, "Vector", out button1, out button2);
        }
    }
}
