using System;

namespace Constants
{
	partial class FontPickerHost
	{
		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.FontChanged != null)
			{
				this.FontChanged(this, e);
			}
		}
	}
}
