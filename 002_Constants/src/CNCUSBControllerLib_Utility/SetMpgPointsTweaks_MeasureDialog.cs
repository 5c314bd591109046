using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class MeasureDialog : Form
    {
        public MeasureDialog()
        {
            this.InitializeComponent();
        }
        public bool GuidesEnabled
        {
            get
            {
                return SingletonHolder315.bnno(this.guidesCheckBox);
            }
            set
            {
                CheckWriter.bopb(this.guidesCheckBox, value);
            }
        }
        public double LeftMargin
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.leftMarginUpDown));
            }
            set
            {
                NumericWriter.bosz(this.leftMarginUpDown, DecimalEncoder.cbvu(value));
            }
        }
        public double TopMargin
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.topMarginUpDown));
            }
            set
            {
                NumericWriter.bosz(this.topMarginUpDown, DecimalEncoder.cbvu(value));
            }
        }
        public double RightMargin
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.rightMarginUpDown));
            }
            set
            {
                NumericWriter.bosz(this.rightMarginUpDown, DecimalEncoder.cbvu(value));
            }
        }
        public double BottomMargin
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.bottomMarginUpDown));
            }
            set
            {
                NumericWriter.bosz(this.bottomMarginUpDown, DecimalEncoder.cbvu(value));
            }
        }
        public double ContentWidth
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.contentWidthUpDown));
            }
            set
            {
                NumericWriter.bosz(this.contentWidthUpDown, DecimalEncoder.cbvu(value));
            }
        }
        public double ContentHeight
        {
            get
            {
                return ValueConverter.cbve(NumericReader.boju(this.contentHeightUpDown));
            }
            set
            {
                NumericWriter.bosz(this.contentHeightUpDown, DecimalEncoder.cbvu(value));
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
        public bool AutoSave = false;

        private System.ComponentModel.IContainer components;

        private NumericUpDown leftMarginUpDown;

        private NumericUpDown topMarginUpDown;

        private NumericUpDown rightMarginUpDown;

        private Label label1;

        private Label label2;

        private Label label3;

        private Button button1;

        private NumericUpDown bottomMarginUpDown;

        private Label label4;

        private NumericUpDown contentWidthUpDown;

        private Label label5;

        private NumericUpDown contentHeightUpDown;

        private Label label6;

        private CheckBox guidesCheckBox;

        private GroupBox groupBox1;
    }
}
