using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class TableSettingsDialog : Form
    {
        public TableSettingsDialog()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        private Button button1;

        private GroupBox groupBox1;

        private NumericUpDown numericUpDown1;

        private Label label1;

        private Label label2;

        private NumericUpDown numericUpDown2;

        private NumericUpDown numericUpDown3;

        private Label label3;

        private Label label4;

        private NumericUpDown numericUpDown4;

        private NumericUpDown numericUpDown5;

        private Label label5;

        private Label label6;

        private NumericUpDown numericUpDown6;

        private NumericUpDown numericUpDown7;

        private Label label7;

        private Button button2;

        private Button button3;

        private NumericUpDown numericUpDown8;

        private Label label8;

        private NumericUpDown numericUpDown9;
    }
}
