namespace Constants
{
    partial class ValueInputForm
    {
        private void InitializeComponent()
        {
            amountInput = DialogLayout.UpDown(this, 0, 0, 0m, 100000m, 2);
            durationInput = DialogLayout.UpDown(this, 0, 1, 0m, 10000m, 3);
            DialogLayout.AddButtons(this, "Values", out okButton, out cancelButton);
        }
    }
}
