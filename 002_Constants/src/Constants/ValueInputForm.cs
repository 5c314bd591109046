using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class ValueInputForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label amountLabel;
        private GroupBox groupBox;
        private Button okButton;
        private NumericUpDown amountInput;
        private Label durationLabel;
        private Button cancelButton;
        private NumericUpDown durationInput;
        /// <summary>
        /// Initializes a new instance of the class.
        /// This is the required constructor so Windows forms will work.
        /// </summary>
        public ValueInputForm()
        {
            InitializeComponent();
        }
        public decimal Amount
        {
            get { return amountInput.Value; }
            set { amountInput.Value = value; }
        }
        public Length Duration
        {
            get { return Length.FromDecimal(durationInput.Value, DefaultUnits.Current); }
            set { durationInput.Value = value.ToDecimal(DefaultUnits.Current); }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            { if (components != null){ components.Dispose();} }
            base.Dispose(disposing);
        }
    }
}
