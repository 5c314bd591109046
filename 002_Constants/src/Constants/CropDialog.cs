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
                return ValueConverter.ToDouble(NumericReader.GetValue(this.topInsetUpDown));
            }
        }
        public double BottomInset
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.bottomInsetUpDown));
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

        private NumericUpDown topInsetUpDown;

        private Label label1;

        private GroupBox groupBox1;

        private Button button1;

        private NumericUpDown bottomInsetUpDown;

        private Label label2;

        private Button button2;
    }
}
