namespace Constants
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class SettingsForm3
    {
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.panel2.Bounds = new Rectangle(12, 12, 640, 440);
            this.MainTabs = new TabControl();
            this.MainTabs.Dock = DockStyle.Fill;
            this.MainTabs.Multiline = true;
            TabPage[] pages = {
                this.tabPage1 = new TabPage("Page 1"),
                this.tabPage2 = new TabPage("Page 2"),
                this.tabPage3 = new TabPage("Page 3"),
                this.tabPage4 = new TabPage("Page 4"),
                this.tabPage5 = new TabPage("Page 5"),
                this.tabPage6 = new TabPage("Page 6"),
                this.tabPage7 = new TabPage("Page 7"),
                this.tabPage8 = new TabPage("Page 8"),
                this.tabPage9 = new TabPage("Page 9"),
                this.tabPage10 = new TabPage("Page 10"),
                this.tabPage11 = new TabPage("Page 11"),
                this.tabPage12 = new TabPage("Page 12"),
                this.tabPage13 = new TabPage("Page 13"),
                this.tabPage14 = new TabPage("Page 14"),
                this.tabPage15 = new TabPage("Page 15"),
                this.tabPage16 = new TabPage("Page 16"),
                this.tabPage17 = new TabPage("Page 17"),
                this.tabPage18 = new TabPage("Page 18"),
                this.tabPage19 = new TabPage("Page 19"),
                this.tabPage20 = new TabPage("Page 20"),
                this.tabPage21 = new TabPage("Page 21"),
                this.tabPage22 = new TabPage("Page 22"),
                this.tabPage23 = new TabPage("Page 23"),
                this.tabPage24 = new TabPage("Page 24"),
                this.tabPage25 = new TabPage("Page 25"),
                this.tabPage26 = new TabPage("Page 26"),
                this.tabPage27 = new TabPage("Page 27"),
                this.tabPage28 = new TabPage("Page 28"),
                this.tabPage29 = new TabPage("Page 29"),
                this.tabPage30 = new TabPage("Page 30"),
                this.tabPage31 = new TabPage("Page 31"),
                this.tabPage32 = new TabPage("Page 32"),
                this.tabPage33 = new TabPage("Page 33"),
                this.tabPage34 = new TabPage("Page 34"),
                this.tabPage35 = new TabPage("Page 35")
            };
            foreach (TabPage page in pages)
            {
                page.Tag = page.Text;
            }
            this.MainTabs.TabPages.AddRange(pages);
            this.Controls.Add(this.panel2);
            DialogLayout.AddButtons(this, "Settings", out this.button1, out this.button2);
        }
    }
}
