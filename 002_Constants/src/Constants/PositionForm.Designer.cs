namespace Constants
{
    partial class PositionForm
    {
        private void InitializeComponent()
        {
            numericUpDownX = DialogLayout.UpDown(this, 0, 0, -100000m, 100000m, 4);
            numericUpDownY = DialogLayout.UpDown(this, 0, 1, -100000m, 100000m, 4);
            numericUpDownZ = DialogLayout.UpDown(this, 0, 2, -100000m, 100000m, 4);
            numericUpDownA = DialogLayout.UpDown(this, 1, 0, -100000m, 100000m, 4);
            numericUpDownB = DialogLayout.UpDown(this, 1, 1, -100000m, 100000m, 4);
            numericUpDownC = DialogLayout.UpDown(this, 1, 2, -100000m, 100000m, 4);
            numericUpDownU = DialogLayout.UpDown(this, 2, 0, -100000m, 100000m, 4);
            numericUpDownV = DialogLayout.UpDown(this, 2, 1, -100000m, 100000m, 4);
            numericUpDownW = DialogLayout.UpDown(this, 2, 2, -100000m, 100000m, 4);
            DialogLayout.AddButtons(this, "Position", out button1, out button2);
        }
    }
}
