using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class TableDialog : Form
    {
        public TableDialog()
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
        public double OffsetX;

        public double OffsetY;

        public double SpacingX;

        public double SpacingY;

        public double ExtentX;

        public double ExtentY;

        public bool UseFirstOption;

        public bool UseSecondOption;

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

        private Button button3;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private ColumnHeader columnHeader3;

        private ColumnHeader columnHeader4;

        private ColumnHeader columnHeader5;

        private GroupBox groupBox2;

        private Label label7;

        private NumericUpDown numericUpDown7;

        private Label label8;

        private NumericUpDown numericUpDown8;

        private Label label9;

        private Button button4;

        private Label label10;

        private Label label11;

        private Button button5;

        private Button button6;

        private Button button7;

        private Label label12;

        private NumericUpDown numericUpDown9;

        private Label label13;

        private NumericUpDown numericUpDown10;

        private Label label14;

        private Button button8;

        private Button button9;

        private Button button10;

        private Button button11;

        private Button button12;

        private Button button13;

        private Button button14;

        private Button button15;

        private Button button16;

        private Button button17;

        private Button button18;

        private Button button19;

        internal FlickerFreeListView listView;

        private Button button20;

        private Button button21;

        public sealed class ColumnInfo
        {
            public ColumnInfo()
            {
                this.MinCount = ResourceLoader.GetInt32(292680);
                this.IsEnabled = false;
                this.MaxCount = ResourceLoader.GetInt32(292684);
                this.IsReversed = false;
            }

            public Vector3 StartValue;
            public bool IsEnabled;
            public int MinCount;
            public Vector3 EndValue;
            public bool IsReversed;
            public int MaxCount;
        }
    }
}
