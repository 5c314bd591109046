using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class CropDialog : Form
    {
        public CropDialog()
        {
            this.InitializeComponent();
        }
        public double TopInset
        {
            get
            {
                return (double)this.topInsetUpDown.Value;
            }
        }
        public double BottomInset
        {
            get
            {
                return (double)this.bottomInsetUpDown.Value;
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

        private NumericUpDown topInsetUpDown;

        private Label label1;

        private GroupBox groupBox1;

        private Button button1;

        private NumericUpDown bottomInsetUpDown;

        private Label label2;

        private Button button2;
    }
}
