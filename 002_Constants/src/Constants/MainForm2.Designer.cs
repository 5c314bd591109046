using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
    partial class MainForm2
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mainMenu = new ToolbarMenu();
            menuItem1 = new ToolStripMenuItem("&File");
            menuItem2 = new ToolStripMenuItem("&Open...", null, openMenuItem_Click);
            menuItem3 = new ToolStripMenuItem("E&xit", null, exitMenuItem_Click);
            statusBar = new StatusBarEx();
            statusLabel1 = new ToolStripStatusLabel("Ready");
            detailsView = new DetailsView();
            statusModel1 = new StatusModel();
            statusModel2 = new StatusModel();
            statusModel3 = new StatusModel();
            statusModel4 = new StatusModel();
            statusModel5 = new StatusModel();
            statusModel6 = new StatusModel();
            statusModel7 = new StatusModel();
            layoutController = new LayoutController();
            radioSelectorHost = new RadioSelectorHost();
            splitContainer1 = new SplitContainer();
            listView1 = new FlickerFreeListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            listView2 = new FlickerFreeListView();
            listView3 = new FlickerFreeListView();
            stateLabelPanel = new StateLabelPanel();
            optionGroup = new OptionGroup();
            textInput1 = new ColoredTextInput();
            textInput2 = new ColoredTextInput();
            textInput3 = new ColoredTextInput();
            parentControl = new ParentControl();
            texturedPanel1 = new TexturedPanel();
            texturedPanel2 = new TexturedPanel();
            texturedPanel3 = new TexturedPanel();
            texturedPanel4 = new TexturedPanel();
            texturedPanel5 = new TexturedPanel();
            openFileDialog = new OpenFileDialog();
            timer1 = new Timer(components);
            menuItem1.DropDownItems.AddRange(new ToolStripItem[] { menuItem2, menuItem3 });
            mainMenu.Items.Add(menuItem1);
            statusBar.Items.Add(statusLabel1);
            statusModel1.Items.AddRange(new ToolStripItem[] { layoutController, radioSelectorHost });
            detailsView.Dock = DockStyle.Fill;
            detailsView.TopToolStripPanel.Controls.AddRange(new Control[] { statusModel7, statusModel6, statusModel5, statusModel4, statusModel3, statusModel2, statusModel1 });
            detailsView.ContentPanel.Controls.Add(splitContainer1);
            splitContainer1.Dock = DockStyle.Fill;
            listView1.Dock = DockStyle.Fill;
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            columnHeader1.Text = "Line";
            columnHeader2.Text = "G-code";
            columnHeader2.Width = 400;
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });
            splitContainer1.Panel1.Controls.Add(listView1);
            splitContainer1.Panel2.AutoScroll = true;
            foreach (Control control in new Control[] { listView3, listView2, texturedPanel5, texturedPanel4, texturedPanel3, texturedPanel2, texturedPanel1, parentControl, textInput3, textInput2, textInput1, optionGroup, stateLabelPanel })
            {
                control.Dock = DockStyle.Top;
                if (control != optionGroup)
                    control.Height = 40;
                splitContainer1.Panel2.Controls.Add(control);
            }
            openFileDialog.Filter = "G-code (*.nc;*.tap;*.txt)|*.nc;*.tap;*.txt|All files (*.*)|*.*";
            timer1.Interval = 500;
            timer1.Tick += timer1_Tick;
            ClientSize = new Size(1000, 700);
            Controls.Add(detailsView);
            Controls.Add(statusBar);
            Controls.Add(mainMenu);
            MainMenuStrip = mainMenu;
            Text = "CNC USB Controller";
        }
    }
}
