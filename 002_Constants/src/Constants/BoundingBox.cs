/*
 * Axis-aligned box kept as a minimum and maximum per axis. The constructors seed it from points
 * and widen it through Include.
 */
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

		public BoundingBox(Vector3D a, Vector3D b, Vector3D c)
		{
			// Collapsing the box to point a first lets b and c only widen it.
			this.MinX = (this.MaxX = a.X);
			this.MinY = (this.MaxY = a.Y);
			this.MinZ = (this.MaxZ = a.Z);
			this.Include(b);
			this.Include(c);
		}

		public BoundingBox(VertexList points)
		{
			this.Include(points);
		}
	}
}
