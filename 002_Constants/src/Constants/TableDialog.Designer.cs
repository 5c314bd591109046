namespace Constants
{
    partial class TableDialog
    {
        private void InitializeComponent()
        {
            DialogLayout.AddButtons(this, "Table", out this.button1, out this.button2);
        }
    }
}
