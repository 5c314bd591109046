using System.ComponentModel;
using System.Windows.Forms;

namespace Constants
{
	internal sealed partial class AxisParametersForm : Form
	{
		private uint status;

		private IContainer components;

		private Button button1;

		private ColorIndicator indicator1;

		private GroupBox groupBox1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private ColorIndicator indicator2;

		private ColorIndicator indicator3;

		private ColorIndicator indicator4;

		private ColorIndicator indicator5;

		private ColorIndicator indicator6;

		private ColorIndicator indicator7;

		private ColorIndicator indicator8;

		private GroupBox groupBox2;

		private Label label9;

		private Label label10;

		private Label label11;

		private Label label12;

		private Label label13;

		private Label label14;

		private Label label15;

		private Label label16;

		private ColorIndicator indicator9;

		private ColorIndicator indicator10;

		private ColorIndicator indicator11;

		private ColorIndicator indicator12;

		private ColorIndicator indicator13;

		private ColorIndicator indicator14;

		private ColorIndicator indicator15;

		private ColorIndicator indicator16;

		private GroupBox groupBox3;

		private Label label17;

		private Label label18;

		private Label label19;

		private Label label20;

		private Label label21;

		private Label label22;

		private Label label23;

		private Label label24;

		private ColorIndicator indicator17;

		private ColorIndicator indicator18;

		private ColorIndicator indicator19;

		private ColorIndicator indicator20;

		private ColorIndicator indicator21;

		private ColorIndicator indicator22;

		private ColorIndicator indicator23;

		private ColorIndicator indicator24;

		private GroupBox groupBox4;

		private Label label25;

		private Label label26;

		private Label label27;

		private Label label28;

		private Label label29;

		private Label label30;

		private Label label31;

		private Label label32;

		private ColorIndicator indicator25;

		private ColorIndicator indicator26;

		private ColorIndicator indicator27;

		private ColorIndicator indicator28;

		private ColorIndicator indicator29;

		private ColorIndicator indicator30;

		private ColorIndicator indicator31;

		private ColorIndicator indicator32;

		private GroupBox groupBox5;

		private Label label33;

		private Label label34;

		private Label label35;

		private Label label36;

		private Label label37;

		private Label label38;

		private Label label39;

		private Label label40;

		private ColorIndicator indicator33;

		private ColorIndicator indicator34;

		private ColorIndicator indicator35;

		private ColorIndicator indicator36;

		private ColorIndicator indicator37;

		private ColorIndicator indicator38;

		private ColorIndicator indicator39;

		private ColorIndicator indicator40;

		private Label label41;

		private ColorIndicator indicator41;

		private Label label42;

		private ColorIndicator indicator42;

		private Label label43;

		private Label label44;

		private Label label45;

		private Label label46;

		private Label label47;

		private Label label48;

		private ColorIndicator indicator43;

		private ColorIndicator indicator44;

		private ColorIndicator indicator45;

		private ColorIndicator indicator46;

		private ColorIndicator indicator47;

		private ColorIndicator indicator48;

		private Label label49;

		private ColorIndicator indicator49;

		private Label label50;

		private ColorIndicator indicator50;

		private GroupBox groupBox6;

		private Label label51;

		private Label label52;

		private Label label53;

		private Label label54;

		private Label label55;

		private Label label56;

		private Label label57;

		private Label label58;

		private ColorIndicator indicator51;

		private ColorIndicator indicator52;

		private ColorIndicator indicator53;

		private ColorIndicator indicator54;

		private ColorIndicator indicator55;

		private ColorIndicator indicator56;

		private ColorIndicator indicator57;

		private ColorIndicator indicator58;

		private Label label59;

		private Label label60;

		private Label label61;

		private Label label62;

		private Label label63;

		private Label label64;

		private Label label65;

		private Label label66;

		private ColorIndicator indicator59;

		private ColorIndicator indicator60;

		private ColorIndicator indicator61;

		private ColorIndicator indicator62;

		private ColorIndicator indicator63;

		private ColorIndicator indicator64;

		private ColorIndicator indicator65;

		private ColorIndicator indicator66;

		private Label label67;

		private Label label68;

		private Label label69;

		private Label label70;

		private Label label71;

		private Label label72;

		private Label label73;

		private Label label74;

		private ColorIndicator indicator67;

		private ColorIndicator indicator68;

		private ColorIndicator indicator69;

		private ColorIndicator indicator70;

		private ColorIndicator indicator71;

		private ColorIndicator indicator72;

		private ColorIndicator indicator73;

		private ColorIndicator indicator74;

		private Label label75;

		private Label label76;

		private Label label77;

		private Label label78;

		private Label label79;

		private Label label80;

		private Label label81;

		private Label label82;

		private ColorIndicator indicator75;

		private ColorIndicator indicator76;

		private ColorIndicator indicator77;

		private ColorIndicator indicator78;

		private ColorIndicator indicator79;

		private ColorIndicator indicator80;

		private ColorIndicator indicator81;

		private ColorIndicator indicator82;

		private GroupBox groupBox7;

		private Label label83;

		private Label label84;

		private Label label85;

		private Label label86;

		private Label label87;

		private Label label88;

		private Label label89;

		private Label label90;

		private ColorIndicator indicator83;

		private ColorIndicator indicator84;

		private ColorIndicator indicator85;

		private ColorIndicator indicator86;

		private ColorIndicator indicator87;

		private ColorIndicator indicator88;

		private ColorIndicator indicator89;

		private ColorIndicator indicator90;

		private Label label91;

		private Label label92;

		private Label label93;

		private Label label94;

		private Label label95;

		private Label label96;

		private Label label97;

		private Label label98;

		private ColorIndicator indicator91;

		private ColorIndicator indicator92;

		private ColorIndicator indicator93;

		private ColorIndicator indicator94;

		private ColorIndicator indicator95;

		private ColorIndicator indicator96;

		private ColorIndicator indicator97;

		private ColorIndicator indicator98;

		private Label label99;

		private Label label100;

		private Label label101;

		private Label label102;

		private Label label103;

		private Label label104;

		private Label label105;

		private Label label106;

		private ColorIndicator indicator99;

		private ColorIndicator indicator100;

		private ColorIndicator indicator101;

		private ColorIndicator indicator102;

		private ColorIndicator indicator103;

		private ColorIndicator indicator104;

		private ColorIndicator indicator105;

		private ColorIndicator indicator106;

		private Label label107;

		private Label label108;

		private Label label109;

		private Label label110;

		private Label label111;

		private Label label112;

		private Label label113;

		private Label label114;

		private ColorIndicator indicator107;

		private ColorIndicator indicator108;

		private ColorIndicator indicator109;

		private ColorIndicator indicator110;

		private ColorIndicator indicator111;

		private ColorIndicator indicator112;

		private ColorIndicator indicator113;

		private ColorIndicator indicator114;

		private Label label115;

		private GroupBox groupBox8;

		private Label label116;

		private Label label117;

		private Label label118;

		private Label label119;

		private Timer timer1;

		private Label label120;

		private ColorIndicator indicator115;

		private Label label121;

		private Label label122;

		private Label label123;

		private Label label124;

		private Label label125;

		private Label label126;

		private ColorIndicator indicator116;

		private ColorIndicator indicator117;

		private Label label127;

		private Label label128;

		private Label label129;

		private ColorIndicator indicator118;

		private ColorIndicator indicator119;

		private ColorIndicator indicator120;

		private ColorIndicator indicator121;

		private ColorIndicator indicator122;

		private ColorIndicator indicator123;

		private ColorIndicator indicator124;

		private ColorIndicator indicator125;

		private ColorIndicator indicator126;

		private ColorIndicator indicator127;

		private ColorIndicator indicator128;

		private ColorIndicator indicator129;

		private ColorIndicator indicator130;

		private ColorIndicator indicator131;

		private ColorIndicator indicator132;

		private ColorIndicator indicator133;

		private GroupBox groupBox9;

		private GroupBox groupBox10;

		private ColorIndicator indicator134;

		private ColorIndicator indicator135;

		private ColorIndicator indicator136;

		private ColorIndicator indicator137;

		private Label label130;

		private ColorIndicator indicator138;

		private ColorIndicator indicator139;

		private ColorIndicator indicator140;

		private Label label131;

		private ColorIndicator indicator141;

		private ColorIndicator indicator142;

		private Label label132;

		private ColorIndicator indicator143;

		private ColorIndicator indicator144;

		private ColorIndicator indicator145;

		private Label label133;

		private ColorIndicator indicator146;

		private ColorIndicator indicator147;

		private ColorIndicator indicator148;

		private Label label134;

		private ColorIndicator indicator149;

		private Label label135;

		private Label label136;

		private Label label137;

		private Label label138;

		private ColorIndicator indicator150;

		private ColorIndicator indicator151;

		public AxisParametersForm()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
