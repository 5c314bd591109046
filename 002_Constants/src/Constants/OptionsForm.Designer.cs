using System.Windows.Forms;

namespace Constants
{
    partial class OptionsForm
    {
        private void InitializeComponent()
        {
            radioButton1 = DialogLayout.Radio(this, 0, 0, "mm");
            radioButton1.Checked = true;
            radioButton2 = DialogLayout.Radio(this, 1, 0, "inch");
            textBox1 = DialogLayout.Place(this, new TextBox(), 2, 0);
            textBox2 = DialogLayout.Place(this, new TextBox(), 3, 0);
            checkBox1 = DialogLayout.Check(this, 0, 1, "Option 1");
            checkBox2 = DialogLayout.Check(this, 0, 2, "Option 2");
            checkBox3 = DialogLayout.Check(this, 0, 3, "Option 3");
            checkBox4 = DialogLayout.Check(this, 0, 4, "Option 4");
            checkBox5 = DialogLayout.Check(this, 0, 5, "Option 5");
            checkBox6 = DialogLayout.Check(this, 0, 6, "Option 6");
            checkBox7 = DialogLayout.Check(this, 0, 7, "Option 7");
            checkBox8 = DialogLayout.Check(this, 0, 8, "Option 8");
            checkBox9 = DialogLayout.Check(this, 0, 9, "Option 9");
            checkBox10 = DialogLayout.Check(this, 0, 10, "Option 10");
            checkBox11 = DialogLayout.Check(this, 0, 11, "Option 11");
            checkBox12 = DialogLayout.Check(this, 0, 12, "Option 12");
            checkBox13 = DialogLayout.Check(this, 0, 13, "Option 13");
            checkBox14 = DialogLayout.Check(this, 1, 1, "Option 14");
            checkBox15 = DialogLayout.Check(this, 1, 2, "Option 15");
            checkBox16 = DialogLayout.Check(this, 1, 3, "Option 16");
            checkBox17 = DialogLayout.Check(this, 1, 4, "Option 17");
            checkBox18 = DialogLayout.Check(this, 1, 5, "Option 18");
            checkBox19 = DialogLayout.Check(this, 1, 6, "Option 19");
            checkBox20 = DialogLayout.Check(this, 1, 7, "Option 20");
            checkBox21 = DialogLayout.Check(this, 1, 8, "Option 21");
            checkBox22 = DialogLayout.Check(this, 1, 9, "Option 22");
            checkBox23 = DialogLayout.Check(this, 1, 10, "Option 23");
            checkBox24 = DialogLayout.Check(this, 1, 11, "Option 24");
            checkBox29 = DialogLayout.Check(this, 1, 12, "Option 29");
            checkBox30 = DialogLayout.Check(this, 1, 13, "Option 30");
            checkBox31 = DialogLayout.Check(this, 2, 1, "Option 31");
            checkBox32 = DialogLayout.Check(this, 2, 2, "Option 32");
            checkBox33 = DialogLayout.Check(this, 2, 3, "Option 33");
            checkBox34 = DialogLayout.Check(this, 2, 4, "Option 34");
            checkBox35 = DialogLayout.Check(this, 2, 5, "Option 35");
            checkBox36 = DialogLayout.Check(this, 2, 6, "Option 36");
            checkBox37 = DialogLayout.Check(this, 2, 7, "Option 37");
            checkBox38 = DialogLayout.Check(this, 2, 8, "Option 38");
            checkBox39 = DialogLayout.Check(this, 2, 9, "Option 39");
            checkBox40 = DialogLayout.Check(this, 2, 10, "Option 40");
            checkBox41 = DialogLayout.Check(this, 2, 11, "Option 41");
            checkBox42 = DialogLayout.Check(this, 2, 12, "Option 42");
            numericUpDown1 = DialogLayout.UpDown(this, 3, 1, 0m, 100000m, 2);
            numericUpDown2 = DialogLayout.UpDown(this, 3, 2, -10000m, 10000m, 3);
            numericUpDown3 = DialogLayout.UpDown(this, 3, 3, 0m, 100000m, 2);
            numericUpDown4 = DialogLayout.UpDown(this, 3, 4, -10000m, 10000m, 3);
            numericUpDown5 = DialogLayout.UpDown(this, 3, 5, 0m, 100000m, 2);
            numericUpDown6 = DialogLayout.UpDown(this, 3, 6, -10000m, 10000m, 3);
            numericUpDown7 = DialogLayout.UpDown(this, 3, 7, 0m, 100000m, 2);
            numericUpDown8 = DialogLayout.UpDown(this, 3, 8, 0m, 100000m, 2);
            numericUpDown9 = DialogLayout.UpDown(this, 3, 9, -10000m, 10000m, 3);
            numericUpDown10 = DialogLayout.UpDown(this, 3, 10, -10000m, 10000m, 3);
            numericUpDown11 = DialogLayout.UpDown(this, 4, 1, -10000m, 10000m, 3);
            numericUpDown12 = DialogLayout.UpDown(this, 4, 2, -10000m, 10000m, 3);
            numericUpDown13 = DialogLayout.UpDown(this, 4, 3, -10000m, 10000m, 3);
            numericUpDown14 = DialogLayout.UpDown(this, 4, 4, 0m, 100000m, 2);
            numericUpDown15 = DialogLayout.UpDown(this, 4, 5, -10000m, 10000m, 3);
            numericUpDown16 = DialogLayout.UpDown(this, 4, 6, -10000m, 10000m, 3);
            numericUpDown17 = DialogLayout.UpDown(this, 4, 7, 0m, 100000m, 2);
            numericUpDown18 = DialogLayout.UpDown(this, 4, 8, 0m, 100000m, 2);
            numericUpDown19 = DialogLayout.UpDown(this, 4, 9, 0m, 1000m, 0);
            groupBox4 = DialogLayout.Group(this, 3, 11, 2, 2, "Groups");
            checkBox25 = DialogLayout.Check(groupBox4, 0, 0, "Option 25");
            checkBox26 = DialogLayout.Check(groupBox4, 1, 0, "Option 26");
            checkBox27 = DialogLayout.Check(groupBox4, 0, 1, "Option 27");
            checkBox28 = DialogLayout.Check(groupBox4, 1, 1, "Option 28");
            DialogLayout.AddButtons(this, "DXF import", out button1, out button2);
        }
    }
}
