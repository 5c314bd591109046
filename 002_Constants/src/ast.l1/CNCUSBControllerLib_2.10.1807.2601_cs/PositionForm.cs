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
                return ValueConverter.cbve(numericUpDownX.Value);
            }
            set
            {
                numericUpDownX.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double Y
        {
            get
            {
                return ValueConverter.cbve(numericUpDownY.Value);
            }
            set
            {
                numericUpDownY.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double Z
        {
            get
            {
                return ValueConverter.cbve(numericUpDownZ.Value);
            }
            set
            {
                numericUpDownZ.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double A
        {
            get
            {
                return ValueConverter.cbve(numericUpDownA.Value);
            }
            set
            {
                numericUpDownA.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double B
        {
            get
            {
                return ValueConverter.cbve(numericUpDownB.Value);
            }
            set
            {
                numericUpDownB.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double C
        {
            get
            {
                return ValueConverter.cbve(numericUpDownC.Value);
            }
            set
            {
                numericUpDownC.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double U
        {
            get
            {
                return ValueConverter.cbve(numericUpDownU.Value);
            }
            set
            {
                numericUpDownU.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double V
        {
            get
            {
                return ValueConverter.cbve(numericUpDownV.Value);
            }
            set
            {
                numericUpDownV.Value = DecimalEncoder.cbvu(value);
            }
        }

        public double W
        {
            get
            {
                return ValueConverter.cbve(numericUpDownW.Value);
            }
            set
            {
                numericUpDownW.Value = DecimalEncoder.cbvu(value);
            }
        }

        public MachinePosition Position
        {
            get
            {
                MachinePosition result = new MachinePosition(ValueConverter.cbve(numericUpDownX.Value), ValueConverter.cbve(numericUpDownY.Value), ValueConverter.cbve(numericUpDownZ.Value), ValueConverter.cbve(numericUpDownA.Value), ValueConverter.cbve(numericUpDownB.Value), ValueConverter.cbve(numericUpDownC.Value), ValueConverter.cbve(numericUpDownU.Value), ValueConverter.cbve(numericUpDownV.Value), ValueConverter.cbve(numericUpDownW.Value), Units);
                return result;
            }
            set
            {
                Units = value.Units;
                numericUpDownX.Value = MathFunctions.bqnn((double)value.X);
                numericUpDownY.Value = MathFunctions.bqnn((double)value.Y);
                numericUpDownZ.Value = MathFunctions.bqnn((double)value.Z);
                numericUpDownA.Value = MathFunctions.bqnn((double)value.A);
                numericUpDownB.Value = MathFunctions.bqnn((double)value.B);
                numericUpDownC.Value = MathFunctions.bqnn((double)value.C);
                numericUpDownU.Value = MathFunctions.bqnn((double)value.U);
                numericUpDownV.Value = MathFunctions.bqnn((double)value.V);
                numericUpDownW.Value = MathFunctions.bqnn((double)value.W);
            }
        }

        public PositionForm()
        {
            arzs();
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
