using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class OptionsForm : Form
    {
        private IContainer components;

        private Button button1;

        private NumericUpDown numericUpDown1;

        private Label label1;

        private Label label2;

        private NumericUpDown numericUpDown2;

        private CheckBox checkBox1;

        private Label label3;

        private NumericUpDown numericUpDown3;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        private NumericUpDown numericUpDown4;

        private Label label4;

        private CheckBox checkBox2;

        private NumericUpDown numericUpDown5;

        private CheckBox checkBox3;

        private CheckBox checkBox4;

        private GroupBox groupBox3;

        private Label label5;

        private CheckBox checkBox5;

        private NumericUpDown numericUpDown6;

        private NumericUpDown numericUpDown7;

        private CheckBox checkBox6;

        private Label label6;

        private Label label7;

        private NumericUpDown numericUpDown8;

        private CheckBox checkBox7;

        private CheckBox checkBox8;

        private CheckBox checkBox9;

        private CheckBox checkBox10;

        private CheckBox checkBox11;

        private CheckBox checkBox12;

        private CheckBox checkBox13;

        private CheckBox checkBox14;

        private CheckBox checkBox15;

        private CheckBox checkBox16;

        private CheckBox checkBox17;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private RadioButton radioButton1;

        private RadioButton radioButton2;

        private NumericUpDown numericUpDown9;

        private Label label8;

        private GroupBox groupBox4;

        private CheckBox checkBox18;

        private CheckBox checkBox19;

        private CheckBox checkBox20;

        private CheckBox checkBox21;

        private Label label9;

        private Label label10;

        private NumericUpDown numericUpDown10;

        private NumericUpDown numericUpDown11;

        private GroupBox groupBox5;

        private CheckBox checkBox22;

        private Label label11;

        private NumericUpDown numericUpDown12;

        private GroupBox groupBox6;

        private CheckBox checkBox23;

        private Button button2;

        private Label label12;

        private NumericUpDown numericUpDown13;

        private CheckBox checkBox24;

        private TextBox textBox1;

        private TextBox textBox2;

        private Label label13;

        private Label label14;

        private CheckBox checkBox25;

        private CheckBox checkBox26;

        private CheckBox checkBox27;

        private NumericUpDown numericUpDown14;

        private CheckBox checkBox28;

        private GroupBox groupBox7;

        private GroupBox groupBox8;

        private GroupBox groupBox9;

        private NumericUpDown numericUpDown15;

        private Label label15;

        private CheckBox checkBox29;

        private CheckBox checkBox30;

        private CheckBox checkBox31;

        private CheckBox checkBox32;

        private GroupBox groupBox10;

        private GroupBox groupBox11;

        private NumericUpDown numericUpDown16;

        private Label label16;

        private GroupBox groupBox12;

        private CheckBox checkBox33;

        private Label label17;

        private CheckBox checkBox34;

        private NumericUpDown numericUpDown17;

        private CheckBox checkBox35;

        private CheckBox checkBox36;

        private GroupBox groupBox13;

        private CheckBox checkBox37;

        private CheckBox checkBox38;

        private CheckBox checkBox39;

        private NumericUpDown numericUpDown18;

        private Label label18;

        private CheckBox checkBox40;

        private Panel panel1;

        private NumericUpDown numericUpDown19;

        private Label label19;

        private CheckBox checkBox41;

        private CheckBox checkBox42;

        public GCodeDefinitions.Units Units
        {
            get
            {
                if (radioButton1.Checked)
                {
                    return GCodeDefinitions.Units.Millimeters;
                }
                return GCodeDefinitions.Units.Inches;
            }
            set
            {
                if (value == GCodeDefinitions.Units.Inches)
                {
                    radioButton1.Checked = false;
                    radioButton2.Checked = true;
                }
                else
                {
                    radioButton1.Checked = true;
                    radioButton2.Checked = false;
                }
            }
        }

        public bool Option24
        {
            get
            {
                if (checkBox24.Enabled)
                {
                    return checkBox24.Checked;
                }
                return false;
            }
            set
            {
                checkBox24.Checked = value;
            }
        }

        public double Value1
        {
            get
            {
                return (double)numericUpDown1.Value;
            }
            set
            {
                numericUpDown1.Value = Math.Min(Math.Max((decimal)value, numericUpDown1.Minimum), numericUpDown1.Maximum);
            }
        }

        public bool Option21
        {
            get
            {
                return checkBox21.Checked;
            }
            set
            {
                checkBox21.Checked = value;
            }
        }

        public bool Option22
        {
            get
            {
                return checkBox22.Checked;
            }
            set
            {
                checkBox22.Checked = value;
            }
        }

        public bool Option41
        {
            get
            {
                return checkBox41.Checked;
            }
            set
            {
                checkBox41.Checked = value;
            }
        }

        public bool Option42
        {
            get
            {
                return checkBox42.Checked;
            }
            set
            {
                checkBox42.Checked = value;
            }
        }

        public bool Option7
        {
            get
            {
                return checkBox7.Checked;
            }
            set
            {
                checkBox7.Checked = value;
            }
        }

        public string Text2
        {
            get
            {
                return textBox2.Text;
            }
            set
            {
                textBox2.Text = value;
            }
        }

        public string Text1
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                textBox1.Text = value;
            }
        }

        public bool Group4Enabled
        {
            get
            {
                return groupBox4.Enabled;
            }
            set
            {
                groupBox4.Enabled = value;
                if (!groupBox4.Enabled)
                {
                    checkBox25.Checked = false;
                    checkBox28.Checked = false;
                    checkBox27.Checked = false;
                    checkBox26.Checked = false;
                }
            }
        }

        public bool Option25
        {
            get
            {
                return checkBox25.Checked;
            }
            set
            {
                checkBox25.Checked = value;
            }
        }

        public bool Option28
        {
            get
            {
                return checkBox28.Checked;
            }
            set
            {
                checkBox28.Checked = value;
            }
        }

        public bool Option27
        {
            get
            {
                return checkBox27.Checked;
            }
            set
            {
                checkBox27.Checked = value;
            }
        }

        public bool Option26
        {
            get
            {
                return checkBox26.Checked;
            }
            set
            {
                checkBox26.Checked = value;
            }
        }

        public Length Length13
        {
            get
            {
                return new Length((double)numericUpDown13.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown13.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown13.Minimum), numericUpDown13.Maximum);
            }
        }

        public Length Length16
        {
            get
            {
                return new Length((double)numericUpDown16.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown16.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown16.Minimum), numericUpDown16.Maximum);
            }
        }

        public int Count19
        {
            get
            {
                return decimal.ToInt32(numericUpDown19.Value);
            }
            set
            {
                numericUpDown19.Value = Math.Min(Math.Max(value, numericUpDown19.Minimum), numericUpDown19.Maximum);
            }
        }

        public bool Option20
        {
            get
            {
                return checkBox20.Checked;
            }
            set
            {
                checkBox20.Checked = value;
            }
        }

        public double Value14
        {
            get
            {
                return (double)numericUpDown14.Value;
            }
            set
            {
                numericUpDown14.Value = Math.Min(Math.Max((decimal)value, numericUpDown14.Minimum), numericUpDown14.Maximum);
            }
        }

        public bool Option19
        {
            get
            {
                return checkBox19.Checked;
            }
            set
            {
                checkBox19.Checked = value;
            }
        }

        public bool Option18
        {
            get
            {
                return checkBox18.Checked;
            }
            set
            {
                checkBox18.Checked = value;
            }
        }

        public bool Option23
        {
            get
            {
                return checkBox23.Checked;
            }
            set
            {
                checkBox23.Checked = value;
            }
        }

        public Length Length9
        {
            get
            {
                return new Length((double)numericUpDown9.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown9.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown9.Minimum), numericUpDown9.Maximum);
            }
        }

        public Length Length15
        {
            get
            {
                return new Length((double)numericUpDown15.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown15.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown15.Minimum), numericUpDown15.Maximum);
            }
        }

        public Length Length12
        {
            get
            {
                return new Length((double)numericUpDown12.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown12.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown12.Minimum), numericUpDown12.Maximum);
            }
        }

        public Length Length11
        {
            get
            {
                return new Length((double)numericUpDown11.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown11.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown11.Minimum), numericUpDown11.Maximum);
            }
        }

        public Length Length10
        {
            get
            {
                return new Length((double)numericUpDown10.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown10.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown10.Minimum), numericUpDown10.Maximum);
            }
        }

        public bool Option2
        {
            get
            {
                return checkBox2.Checked;
            }
            set
            {
                checkBox2.Checked = value;
            }
        }

        public Length Length4
        {
            get
            {
                return new Length((double)numericUpDown4.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown4.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown4.Minimum), numericUpDown4.Maximum);
            }
        }

        public bool Option29
        {
            get
            {
                return checkBox29.Checked;
            }
            set
            {
                checkBox29.Checked = value;
            }
        }

        public bool Option3
        {
            get
            {
                return checkBox3.Checked;
            }
            set
            {
                checkBox3.Checked = value;
            }
        }

        public bool Option17
        {
            get
            {
                return checkBox17.Checked;
            }
            set
            {
                checkBox17.Checked = value;
            }
        }

        public bool Option16
        {
            get
            {
                return checkBox16.Checked;
            }
            set
            {
                checkBox16.Checked = value;
            }
        }

        public double Value5
        {
            get
            {
                return (double)numericUpDown5.Value;
            }
            set
            {
                numericUpDown5.Value = Math.Min(Math.Max((decimal)value, numericUpDown5.Minimum), numericUpDown5.Maximum);
            }
        }

        public bool Option15
        {
            get
            {
                return checkBox15.Checked;
            }
            set
            {
                checkBox15.Checked = value;
            }
        }

        public bool Option33
        {
            get
            {
                return checkBox33.Checked;
            }
            set
            {
                checkBox33.Checked = value;
            }
        }

        public bool Option36
        {
            get
            {
                return checkBox36.Checked;
            }
            set
            {
                checkBox36.Checked = value;
            }
        }

        public bool Option35
        {
            get
            {
                return checkBox35.Checked;
            }
            set
            {
                checkBox35.Checked = value;
            }
        }

        public double Value17
        {
            get
            {
                return (double)numericUpDown17.Value;
            }
            set
            {
                numericUpDown17.Value = Math.Min(Math.Max((decimal)value, numericUpDown17.Minimum), numericUpDown17.Maximum);
            }
        }

        public bool Option34
        {
            get
            {
                return checkBox34.Checked;
            }
            set
            {
                checkBox34.Checked = value;
            }
        }

        public bool Option32
        {
            get
            {
                return checkBox32.Checked;
            }
            set
            {
                checkBox32.Checked = value;
            }
        }

        public bool Option31
        {
            get
            {
                return checkBox31.Checked;
            }
            set
            {
                checkBox31.Checked = value;
            }
        }

        public bool Option30
        {
            get
            {
                return checkBox30.Checked;
            }
            set
            {
                checkBox30.Checked = value;
            }
        }

        public double Value8
        {
            get
            {
                return (double)numericUpDown8.Value;
            }
            set
            {
                numericUpDown8.Value = Math.Min(Math.Max((decimal)value, numericUpDown8.Minimum), numericUpDown8.Maximum);
            }
        }

        public bool Option8
        {
            get
            {
                return checkBox8.Checked;
            }
            set
            {
                checkBox8.Checked = value;
            }
        }

        public bool Option38
        {
            get
            {
                return checkBox38.Checked;
            }
            set
            {
                checkBox38.Checked = value;
            }
        }

        public bool Option39
        {
            get
            {
                return checkBox39.Checked;
            }
            set
            {
                checkBox39.Checked = value;
            }
        }

        public bool Option37
        {
            get
            {
                return checkBox37.Checked;
            }
            set
            {
                checkBox37.Checked = value;
            }
        }

        public double Value18
        {
            get
            {
                return (double)numericUpDown18.Value;
            }
            set
            {
                numericUpDown18.Value = Math.Min(Math.Max((decimal)value, numericUpDown18.Minimum), numericUpDown18.Maximum);
            }
        }

        public bool Option40
        {
            get
            {
                return checkBox40.Checked;
            }
            set
            {
                checkBox40.Checked = value;
            }
        }

        public bool Option1
        {
            get
            {
                return checkBox1.Checked;
            }
            set
            {
                checkBox1.Checked = value;
            }
        }

        public Length Length2
        {
            get
            {
                return new Length((double)numericUpDown2.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown2.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown2.Minimum), numericUpDown2.Maximum);
            }
        }

        public bool Option4
        {
            get
            {
                return checkBox4.Checked;
            }
            set
            {
                checkBox4.Checked = value;
            }
        }

        public bool Option14
        {
            get
            {
                return checkBox14.Checked;
            }
            set
            {
                checkBox14.Checked = value;
            }
        }

        public bool Option13
        {
            get
            {
                return checkBox13.Checked;
            }
            set
            {
                checkBox13.Checked = value;
            }
        }

        public double Value3
        {
            get
            {
                return (double)numericUpDown3.Value;
            }
            set
            {
                numericUpDown3.Value = Math.Min(Math.Max((decimal)value, numericUpDown3.Minimum), numericUpDown3.Maximum);
            }
        }

        public bool Option12
        {
            get
            {
                return checkBox12.Checked;
            }
            set
            {
                checkBox12.Checked = value;
            }
        }

        public bool Option6
        {
            get
            {
                return checkBox6.Checked;
            }
            set
            {
                checkBox6.Checked = value;
            }
        }

        public Length Length6
        {
            get
            {
                return new Length((double)numericUpDown6.Value, DefaultUnits.Current);
            }
            set
            {
                numericUpDown6.Value = Math.Min(Math.Max((decimal)value.ConvertTo(DefaultUnits.Current).Value, numericUpDown6.Minimum), numericUpDown6.Maximum);
            }
        }

        public bool Option5
        {
            get
            {
                return checkBox5.Checked;
            }
            set
            {
                checkBox5.Checked = value;
            }
        }

        public bool Option11
        {
            get
            {
                return checkBox11.Checked;
            }
            set
            {
                checkBox11.Checked = value;
            }
        }

        public bool Option10
        {
            get
            {
                return checkBox10.Checked;
            }
            set
            {
                checkBox10.Checked = value;
            }
        }

        public double Value7
        {
            get
            {
                return (double)numericUpDown7.Value;
            }
            set
            {
                numericUpDown7.Value = Math.Min(Math.Max((decimal)value, numericUpDown7.Minimum), numericUpDown7.Maximum);
            }
        }

        public bool Option9
        {
            get
            {
                return checkBox9.Checked;
            }
            set
            {
                checkBox9.Checked = value;
            }
        }

        public OptionsForm()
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
