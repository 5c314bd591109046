using System;
using System.Drawing;
namespace Constants
{
	internal sealed class ChangeEventArgs : EventArgs
	{
		public bool Handled;
		public int StartIndex;
		public int EndIndex;
		public AxisMask Previous;
		public AxisMask Current;
		public bool IsCompleted;
		public RectangleF Bounds;
	}
}
