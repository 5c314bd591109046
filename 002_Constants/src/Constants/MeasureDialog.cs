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
                return SingletonHolder315.IsChecked(this.guidesCheckBox);
            }
            set
            {
                CheckWriter.SetChecked(this.guidesCheckBox, value);
            }
        }
        public double LeftMargin
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.leftMarginUpDown));
            }
            set
            {
                NumericWriter.SetValue(this.leftMarginUpDown, DecimalEncoder.ToDecimal(value));
            }
        }
        public double TopMargin
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.topMarginUpDown));
            }
            set
            {
                NumericWriter.SetValue(this.topMarginUpDown, DecimalEncoder.ToDecimal(value));
            }
        }
        public double RightMargin
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.rightMarginUpDown));
            }
            set
            {
                NumericWriter.SetValue(this.rightMarginUpDown, DecimalEncoder.ToDecimal(value));
            }
        }
        public double BottomMargin
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.bottomMarginUpDown));
            }
            set
            {
                NumericWriter.SetValue(this.bottomMarginUpDown, DecimalEncoder.ToDecimal(value));
            }
        }
        public double ContentWidth
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.contentWidthUpDown));
            }
            set
            {
                NumericWriter.SetValue(this.contentWidthUpDown, DecimalEncoder.ToDecimal(value));
            }
        }
        public double ContentHeight
        {
            get
            {
                return ValueConverter.ToDouble(NumericReader.GetValue(this.contentHeightUpDown));
            }
            set
            {
                NumericWriter.SetValue(this.contentHeightUpDown, DecimalEncoder.ToDecimal(value));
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
