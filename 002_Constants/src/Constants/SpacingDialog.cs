using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class SpacingDialog : Form
    {
        public SpacingDialog()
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

        private NumericUpDown numericUpDown2;

        private Label label1;

        private Label label2;

        private NumericUpDown numericUpDown3;

        private Label label3;

        private Label label4;

        private Label label5;

        private NumericUpDown numericUpDown4;

        private NumericUpDown numericUpDown5;
    }
}
