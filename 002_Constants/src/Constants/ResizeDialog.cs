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
                return ValueConverter.ToDouble(NumericReader.GetValue(this.widthUpDown));
            }
        }
        public double ResizeHeight
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.heightUpDown));
            }
        }
        public double ResizeDepth
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.depthUpDown));
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    SingletonHolder1913.DisposeContainer(this.components);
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
