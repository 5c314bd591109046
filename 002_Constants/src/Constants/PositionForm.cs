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
                return (double)numericUpDownX.Value;
            }
            set
            {
                numericUpDownX.Value = (decimal)value;
            }
        }

        public double Y
        {
            get
            {
                return (double)numericUpDownY.Value;
            }
            set
            {
                numericUpDownY.Value = (decimal)value;
            }
        }

        public double Z
        {
            get
            {
                return (double)numericUpDownZ.Value;
            }
            set
            {
                numericUpDownZ.Value = (decimal)value;
            }
        }

        public double A
        {
            get
            {
                return (double)numericUpDownA.Value;
            }
            set
            {
                numericUpDownA.Value = (decimal)value;
            }
        }

        public double B
        {
            get
            {
                return (double)numericUpDownB.Value;
            }
            set
            {
                numericUpDownB.Value = (decimal)value;
            }
        }

        public double C
        {
            get
            {
                return (double)numericUpDownC.Value;
            }
            set
            {
                numericUpDownC.Value = (decimal)value;
            }
        }

        public double U
        {
            get
            {
                return (double)numericUpDownU.Value;
            }
            set
            {
                numericUpDownU.Value = (decimal)value;
            }
        }

        public double V
        {
            get
            {
                return (double)numericUpDownV.Value;
            }
            set
            {
                numericUpDownV.Value = (decimal)value;
            }
        }

        public double W
        {
            get
            {
                return (double)numericUpDownW.Value;
            }
            set
            {
                numericUpDownW.Value = (decimal)value;
            }
        }

        public MachinePosition Position
        {
            get
            {
                return new MachinePosition((double)numericUpDownX.Value, (double)numericUpDownY.Value, (double)numericUpDownZ.Value, (double)numericUpDownA.Value, (double)numericUpDownB.Value, (double)numericUpDownC.Value, (double)numericUpDownU.Value, (double)numericUpDownV.Value, (double)numericUpDownW.Value, Units);
            }
            set
            {
                Units = value.Units;
                numericUpDownX.Value = (decimal)value.X;
                numericUpDownY.Value = (decimal)value.Y;
                numericUpDownZ.Value = (decimal)value.Z;
                numericUpDownA.Value = (decimal)value.A;
                numericUpDownB.Value = (decimal)value.B;
                numericUpDownC.Value = (decimal)value.C;
                numericUpDownU.Value = (decimal)value.U;
                numericUpDownV.Value = (decimal)value.V;
                numericUpDownW.Value = (decimal)value.W;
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
