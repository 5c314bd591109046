using System.ComponentModel;
using System.ComponentModel.Design;
namespace Constants
{
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
	internal sealed partial class ParentControl : ImageBaseControl
	{
		private IContainer components;
		public ParentControl()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
