namespace Constants
{
    internal sealed partial class OffsetDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown horizontalPositiveUpDown;
        private System.Windows.Forms.GroupBox firstGroupBox;
        private System.Windows.Forms.Button firstButton;
        private System.Windows.Forms.NumericUpDown verticalPositiveUpDown;
        private System.Windows.Forms.Button secondButton;
        private System.Windows.Forms.GroupBox secondGroupBox;
        private System.Windows.Forms.Label firstLabel;
        private System.Windows.Forms.Label secondLabel;
        private System.Windows.Forms.RadioButton horizontalNegativeRadio;
        private System.Windows.Forms.RadioButton horizontalPositiveRadio;
        private System.Windows.Forms.RadioButton horizontalNoneRadio;
        private System.Windows.Forms.Label thirdLabel;
        private System.Windows.Forms.NumericUpDown horizontalNegativeUpDown;
        private System.Windows.Forms.RadioButton verticalNegativeRadio;
        private System.Windows.Forms.RadioButton verticalPositiveRadio;
        private System.Windows.Forms.RadioButton verticalNoneRadio;
        private System.Windows.Forms.NumericUpDown verticalNegativeUpDown;
        private System.Windows.Forms.Label fourthLabel;

        public OffsetDialog()
        {
            InitializeComponent();
        }

        public double HorizontalOffset
        {
            get
            {
                if (horizontalPositiveRadio.Checked)
                {
                    return (double)horizontalPositiveUpDown.Value;
                }

                if (horizontalNegativeRadio.Checked)
                {
                    return -(double)horizontalNegativeUpDown.Value;
                }

                return ResourceLoader.GetDouble(224756);
            }
        }

        public double VerticalOffset
        {
            get
            {
                if (verticalPositiveRadio.Checked)
                {
                    return (double)verticalPositiveUpDown.Value;
                }

                if (verticalNegativeRadio.Checked)
                {
                    return -(double)verticalNegativeUpDown.Value;
                }

                return ResourceLoader.GetDouble(224764);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
