using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class ResizeDialog : Form
    {
        public ResizeDialog()
        {
            this.InitializeComponent();
        }
        public double ResizeWidth
        {
            get
            {
                return (double)this.widthUpDown.Value;
            }
        }
        public double ResizeHeight
        {
            get
            {
                return (double)this.heightUpDown.Value;
            }
        }
        public double ResizeDepth
        {
            get
            {
                return (double)this.depthUpDown.Value;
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

        private NumericUpDown widthUpDown;

        private Label label1;

        private GroupBox groupBox1;

        private Button button1;

        private NumericUpDown heightUpDown;

        private Label label2;

        private NumericUpDown depthUpDown;

        private Label label3;

        private Button button2;
    }
}
