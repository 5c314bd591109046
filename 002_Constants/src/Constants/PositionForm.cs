using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class PositionForm : Form
    {
        private IContainer components;

        public MotionBuffer Buffer;

        private NumericUpDown numericUpDownX;

        private NumericUpDown numericUpDownY;

        private NumericUpDown numericUpDownZ;

        private Label label1;

        private NumericUpDown numericUpDownA;

        private Label label2;

        private Label label3;

        private Label label4;

        private GroupBox groupBox1;

        private Button button1;

        private Button button2;

        private Label label5;

        private NumericUpDown numericUpDownC;

        private Label label6;

        private NumericUpDown numericUpDownW;

        private Label label7;

        private NumericUpDown numericUpDownB;

        private Label label8;

        private NumericUpDown numericUpDownV;

        private Label label9;

        private NumericUpDown numericUpDownU;

        public GCodeDefinitions.Units Units;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem toolStripMenuItem3;

        public double X
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownX.Value);
            }
            set
            {
                numericUpDownX.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double Y
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownY.Value);
            }
            set
            {
                numericUpDownY.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double Z
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownZ.Value);
            }
            set
            {
                numericUpDownZ.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double A
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownA.Value);
            }
            set
            {
                numericUpDownA.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double B
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownB.Value);
            }
            set
            {
                numericUpDownB.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double C
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownC.Value);
            }
            set
            {
                numericUpDownC.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double U
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownU.Value);
            }
            set
            {
                numericUpDownU.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double V
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownV.Value);
            }
            set
            {
                numericUpDownV.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public double W
        {
            get
            {
                return ValueConverter.ToDouble(numericUpDownW.Value);
            }
            set
            {
                numericUpDownW.Value = DecimalEncoder.ToDecimal(value);
            }
        }

        public MachinePosition Position
        {
            get
            {
                return new MachinePosition(ValueConverter.ToDouble(numericUpDownX.Value), ValueConverter.ToDouble(numericUpDownY.Value), ValueConverter.ToDouble(numericUpDownZ.Value), ValueConverter.ToDouble(numericUpDownA.Value), ValueConverter.ToDouble(numericUpDownB.Value), ValueConverter.ToDouble(numericUpDownC.Value), ValueConverter.ToDouble(numericUpDownU.Value), ValueConverter.ToDouble(numericUpDownV.Value), ValueConverter.ToDouble(numericUpDownW.Value), Units);
            }
            set
            {
                Units = value.Units;
                numericUpDownX.Value = DecimalEncoder.ToDecimal(value.X);
                numericUpDownY.Value = DecimalEncoder.ToDecimal(value.Y);
                numericUpDownZ.Value = DecimalEncoder.ToDecimal(value.Z);
                numericUpDownA.Value = DecimalEncoder.ToDecimal(value.A);
                numericUpDownB.Value = DecimalEncoder.ToDecimal(value.B);
                numericUpDownC.Value = DecimalEncoder.ToDecimal(value.C);
                numericUpDownU.Value = DecimalEncoder.ToDecimal(value.U);
                numericUpDownV.Value = DecimalEncoder.ToDecimal(value.V);
                numericUpDownW.Value = DecimalEncoder.ToDecimal(value.W);
            }
        }

        public PositionForm()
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
