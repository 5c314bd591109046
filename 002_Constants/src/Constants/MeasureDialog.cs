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
                return this.guidesCheckBox.Checked;
            }
            set
            {
                this.guidesCheckBox.Checked = value;
            }
        }
        public double LeftMargin
        {
            get
            {
                return (double)this.leftMarginUpDown.Value;
            }
            set
            {
                this.leftMarginUpDown.Value = (decimal)value;
            }
        }
        public double TopMargin
        {
            get
            {
                return (double)this.topMarginUpDown.Value;
            }
            set
            {
                this.topMarginUpDown.Value = (decimal)value;
            }
        }
        public double RightMargin
        {
            get
            {
                return (double)this.rightMarginUpDown.Value;
            }
            set
            {
                this.rightMarginUpDown.Value = (decimal)value;
            }
        }
        public double BottomMargin
        {
            get
            {
                return (double)this.bottomMarginUpDown.Value;
            }
            set
            {
                this.bottomMarginUpDown.Value = (decimal)value;
            }
        }
        public double ContentWidth
        {
            get
            {
                return (double)this.contentWidthUpDown.Value;
            }
            set
            {
                this.contentWidthUpDown.Value = (decimal)value;
            }
        }
        public double ContentHeight
        {
            get
            {
                return (double)this.contentHeightUpDown.Value;
            }
            set
            {
                this.contentHeightUpDown.Value = (decimal)value;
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
