/*
 * Represents a line by a point and a direction, which is normalized in place. One constructor
 * computes the line where two triangles' planes meet; another takes a given line.
 */
using System;

namespace Constants
{
	internal sealed class PlaneIntersection
	{
		public PlaneIntersection()
		{
			this.Point = Vector3D.Zero;
			// The default direction components are loaded values.
			this.Direction = new Vector3D(ResourceLoader.GetDouble(34208), ResourceLoader.GetDouble(34216), ResourceLoader.GetDouble(34224));
		}

		public PlaneIntersection(Triangle a, Triangle b)
		{
			// The line direction is the cross product of the two normals. When its length is
			// within the loaded tolerance the planes are treated as parallel, the point
			// calculation is skipped, and Point keeps its initializer value.
			Vector3D normalA = a.Normal();
			Vector3D normalB = b.Normal();
			this.Direction = Vector3D.Cross(normalA, normalB);
			double tolerance = ResourceLoader.GetDouble(34232);
			if (!(this.Direction.Length() <= tolerance))
			{
				// Each plane's offset is d = −n·p, using its first vertex, so the plane is n·x + d
				// = 0.
				double offsetA = -(normalA.X * a.First.X + normalA.Y * a.First.Y + normalA.Z * a.First.Z);
				double offsetB = -(normalB.X * b.First.X + normalB.Y * b.First.Y + normalB.Z * b.First.Z);
				// The first direction component of at least the tolerance picks which coordinate
				// is set from a loaded value. The other two are solved with that component as the
				// divisor, so the divisor is never near zero.
				if (Math.Abs(this.Direction.X) >= tolerance)
				{
					this.Point.X = ResourceLoader.GetDouble(34240);
					this.Point.Y = (offsetB * normalA.Z - offsetA * normalB.Z) / this.Direction.X;
					this.Point.Z = (offsetA * normalB.Y - offsetB * normalA.Y) / this.Direction.X;
				}
				else if (Math.Abs(this.Direction.Y) >= tolerance)
				{
					this.Point.X = (offsetA * normalB.Z - offsetB * normalA.Z) / this.Direction.Y;
					this.Point.Y = ResourceLoader.GetDouble(34248);
					this.Point.Z = (offsetB * normalA.X - offsetA * normalB.X) / this.Direction.Y;
				}
				else
				{
					this.Point.X = (offsetB * normalA.Y - offsetA * normalB.Y) / this.Direction.Z;
					this.Point.Y = (offsetA * normalB.X - offsetB * normalA.X) / this.Direction.Z;
					this.Point.Z = ResourceLoader.GetDouble(34256);
				}
			}
			// Normalizing comes after the point is solved, because the formulas use the
			// unnormalized cross product.
			this.Direction.Normalize();
		}

		public PlaneIntersection(Vector3D direction, Vector3D point)
		{
			this.Direction = direction;
			this.Point = point;
			this.Direction.Normalize();
		}

		public Vector3D Point = new Vector3D();

		public Vector3D Direction = new Vector3D();
	}
}
