namespace Constants
{
	internal sealed partial class BoundingBox
	{
		public double MinX;

		public double MaxX;

		public double MinY;

		public double MaxY;

		public double MinZ;

		public double MaxZ;

		public BoundingBox()
		{
		}

		public BoundingBox(rb a, rb b, rb c)
		{
			this.MinX = (this.MaxX = a.qqz);
			this.MinY = (this.MaxY = a.qra);
			this.MinZ = (this.MaxZ = a.qrb);
			this.Include(b);
			this.Include(c);
		}

		public BoundingBox(rh points)
		{
			this.Include(points);
		}
	}
}
