namespace Constants
{
    partial class OffsetDialog
    {
        private void InitializeComponent()
        {
            firstGroupBox = DialogLayout.Group(this, 0, 0, 2, 3, "Horizontal");
            horizontalNoneRadio = DialogLayout.Radio(firstGroupBox, 0, 0, "None");
            horizontalNoneRadio.Checked = true;
            horizontalPositiveRadio = DialogLayout.Radio(firstGroupBox, 0, 1, "+");
            horizontalPositiveUpDown = DialogLayout.UpDown(firstGroupBox, 1, 1, 0m, 10000m, 3);
            horizontalNegativeRadio = DialogLayout.Radio(firstGroupBox, 0, 2, "-");
            horizontalNegativeUpDown = DialogLayout.UpDown(firstGroupBox, 1, 2, 0m, 10000m, 3);
            secondGroupBox = DialogLayout.Group(this, 0, 4, 2, 3, "Vertical");
            verticalNoneRadio = DialogLayout.Radio(secondGroupBox, 0, 0, "None");
            verticalNoneRadio.Checked = true;
            verticalPositiveRadio = DialogLayout.Radio(secondGroupBox, 0, 1, "+");
            verticalPositiveUpDown = DialogLayout.UpDown(secondGroupBox, 1, 1, 0m, 10000m, 3);
            verticalNegativeRadio = DialogLayout.Radio(secondGroupBox, 0, 2, "-");
            verticalNegativeUpDown = DialogLayout.UpDown(secondGroupBox, 1, 2, 0m, 10000m, 3);
            DialogLayout.AddButtons(this, "Offset", out firstButton, out secondButton);
        }
    }
}
