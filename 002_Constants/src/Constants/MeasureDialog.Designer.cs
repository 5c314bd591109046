namespace Constants
{
    partial class MeasureDialog
    {
        private void InitializeComponent()
        {
            this.leftMarginUpDown = DialogLayout.UpDown(this, 0, 0, 0m, 10000m, 3);
            this.topMarginUpDown = DialogLayout.UpDown(this, 0, 1, 0m, 10000m, 3);
            this.rightMarginUpDown = DialogLayout.UpDown(this, 0, 2, 0m, 10000m, 3);
            this.bottomMarginUpDown = DialogLayout.UpDown(this, 0, 3, 0m, 10000m, 3);
            this.contentWidthUpDown = DialogLayout.UpDown(this, 1, 0, 0m, 100000m, 3);
            this.contentHeightUpDown = DialogLayout.UpDown(this, 1, 1, 0m, 100000m, 3);
            this.guidesCheckBox = DialogLayout.Check(this, 1, 2, "Guides");
            DialogLayout.AddButtons(this, "Measure", out this.button1);
        }
    }
}
