using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class LayoutDialog : Form
    {
        public LayoutDialog()
        {
            this.InitializeComponent();
        }
        public string ReportTitle
        {
            get
            {
                return this.reportTitle;
            }
        }
        public ProgressCallback Report
        {
            get
            {
                return this.report;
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
        private int firstCount;

        private int secondCount;

        private float firstRatio;

        private float secondRatio;

        private string reportTitle;

        private ProgressCallback report;

        private System.ComponentModel.IContainer components;

        private GroupBox groupBox1;

        private Button button1;

        private Button button2;

        private Label label1;

        private Label label2;

        private Label label3;

        private Label label4;

        private Label label5;

        private Label label6;

        private NumericUpDown numericUpDown1;

        private Label label7;

        private NumericUpDown numericUpDown2;

        private Label label8;

        private Label label9;

        private Label label10;

        private NumericUpDown numericUpDown3;

        private NumericUpDown numericUpDown4;

        private NumericUpDown numericUpDown5;

        private RadioButton radioButton1;

        private Label label11;

        private NumericUpDown numericUpDown6;

        private RadioButton radioButton2;

        private Label label12;

        private Label label13;

        private NumericUpDown numericUpDown7;

        private NumericUpDown numericUpDown8;

        private Label label14;

        private NumericUpDown numericUpDown9;

        private Label label15;

        private NumericUpDown numericUpDown10;

        private Label label16;

        private Label label17;

        private Label label18;

        private NumericUpDown numericUpDown11;

        private Label label19;

        private NumericUpDown numericUpDown12;

        private CheckBox checkBox1;

        private CheckBox checkBox2;

        private Label label20;

        private NumericUpDown numericUpDown13;

        private Label label21;

        private NumericUpDown numericUpDown14;

        private Label label22;

        private NumericUpDown numericUpDown15;

        private Label label23;

        private NumericUpDown numericUpDown16;

        private CheckBox checkBox3;

        private Label label24;

        private NumericUpDown numericUpDown17;

        private CheckBox checkBox4;
    }
}
