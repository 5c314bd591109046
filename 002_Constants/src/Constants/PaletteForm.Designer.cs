using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
    partial class PaletteForm
    {
        private void InitializeComponent()
        {
            applyButton = new Button();
            applyButton.Text = "Apply";
            applyButton.SetBounds(12, 12, 75, 23);
            Controls.Add(applyButton);
            ClientSize = new Size(320, 240);
            Text = "Camera";
        }
    }
}
