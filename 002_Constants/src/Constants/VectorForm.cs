using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class VectorForm : Form
    {
        private IContainer components;

        private NumericUpDown numericUpDownX;

        private NumericUpDown numericUpDownY;

        private NumericUpDown numericUpDownZ;

        private Label label1;

        private Label label2;

        private Label label3;

        private GroupBox groupBox1;

        private Button button1;

        private Button button2;

        public Vector3 Vector
        {
            get
            {
                return new Vector3((double)numericUpDownX.Value, (double)numericUpDownY.Value, (double)numericUpDownZ.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDownX.Value = (decimal)value.GetX(DefaultUnits.Current);
                numericUpDownY.Value = (decimal)value.GetY(DefaultUnits.Current);
                numericUpDownZ.Value = (decimal)value.GetZ(DefaultUnits.Current);
            }
        }

        public VectorForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
