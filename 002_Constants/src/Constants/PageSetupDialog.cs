using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class PageSetupDialog : Form
    {
        public PageSetupDialog()
        {
            this.InitializeComponent();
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
        public Vector3 LeftMarginSpec;

        public Vector3 RightMarginSpec;

        public Vector3 TopMarginSpec;

        public Vector3 BottomMarginSpec;

        public double ScaleFactor = 0.0;

        public AxisMask LayoutOptions;

        public Vector3 HeaderSpec;

        public Vector3 FooterSpec;

        public Vector3 BorderSpec;

        public Vector3 ShadowSpec;

        public double CellWidth;

        public double CellHeight;

        public double PaddingValue;

        public double LineSpacing;

        public double GutterWidth;

        public double GutterHeight;

        public bool AutoFit;

        public bool ShowPreview;

        private System.ComponentModel.IContainer components;

        private NumericUpDown numericUpDown1;

        private NumericUpDown numericUpDown2;

        private NumericUpDown numericUpDown3;

        private Label label1;

        private Label label2;

        private Label label3;

        private Button button1;

        private Button button2;

        private NumericUpDown numericUpDown4;

        private Label label4;

        private NumericUpDown numericUpDown5;

        private Label label5;

        private NumericUpDown numericUpDown6;

        private Label label6;

        private GroupBox groupBox1;

        private NumericUpDown numericUpDown7;

        private Label label7;

        private NumericUpDown numericUpDown8;

        private Label label8;

        private NumericUpDown numericUpDown9;

        private Label label9;

        private NumericUpDown numericUpDown10;

        private NumericUpDown numericUpDown11;

        private NumericUpDown numericUpDown12;

        private Button button3;

        private GroupBox groupBox2;

        private NumericUpDown numericUpDown13;

        private Label label10;

        private NumericUpDown numericUpDown14;

        private Label label11;

        private NumericUpDown numericUpDown15;

        private Label label12;

        private NumericUpDown numericUpDown16;

        private Label label13;

        private NumericUpDown numericUpDown17;

        private Label label14;

        private NumericUpDown numericUpDown18;

        private Label label15;

        private NumericUpDown numericUpDown19;

        private Label label16;

        private ContextMenuStrip contextMenuStrip;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripMenuItem toolStripMenuItem3;

        private ToolStripMenuItem toolStripMenuItem4;

        private GroupBox groupBox3;

        private Label label17;

        private Label label18;

        private Label label19;

        private Label label20;

        private Label label21;

        private GroupBox groupBox4;

        private Label label22;

        private Label label23;

        private Label label24;

        private Label label25;

        private Label label26;

        private Label label27;

        private Label label28;
    }
}
