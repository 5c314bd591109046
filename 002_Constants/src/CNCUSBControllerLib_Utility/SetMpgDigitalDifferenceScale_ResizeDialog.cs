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
                return ValueConverter.cbve(NumericReader.boju(this.widthUpDown));
            }
        }
        public double ResizeHeight
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.heightUpDown));
            }
        }
        public double ResizeDepth
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.depthUpDown));
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    SingletonHolder1913.bxjm(this.components);
                }
            }
            Token342.bsrx(this, disposing);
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
