using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class RotateDialog : Form
    {
        public RotateDialog()
        {
            this.InitializeComponent();
        }
        public double RotationAngle
        {
            get
            {
                return (double)this.angleUpDown.Value;
            }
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

        private NumericUpDown angleUpDown;

        private Label label1;

        private GroupBox groupBox1;

        private Button button1;

        private Button button2;
    }
}
