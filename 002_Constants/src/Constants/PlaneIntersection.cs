using System;

namespace Constants
{
	internal sealed class PlaneIntersection
	{
		public PlaneIntersection()
		{
			this.Point = rb.qrf;
			this.Direction = new rb(ResourceLoader.GetDouble(34208), ResourceLoader.GetDouble(34216), ResourceLoader.GetDouble(34224));
		}

		public PlaneIntersection(Triangle a, Triangle b)
		{
			rb normalA = a.cgmy();
			rb normalB = b.cgmy();
			this.Direction = rb.qrk(normalA, normalB);
			double tolerance = ResourceLoader.GetDouble(34232);
			if (!(this.Direction.cgnw() <= tolerance))
			{
				double offsetA = -(normalA.qqz * a.First.qry + normalA.qra * a.First.qrz + normalA.qrb * a.First.qsa);
				double offsetB = -(normalB.qqz * b.First.qry + normalB.qra * b.First.qrz + normalB.qrb * b.First.qsa);
				if (Math.Abs(this.Direction.qqz) >= tolerance)
				{
					this.Point.qqz = ResourceLoader.GetDouble(34240);
					this.Point.qra = (offsetB * normalA.qrb - offsetA * normalB.qrb) / this.Direction.qqz;
					this.Point.qrb = (offsetA * normalB.qra - offsetB * normalA.qra) / this.Direction.qqz;
				}
				else if (Math.Abs(this.Direction.qra) >= tolerance)
				{
					this.Point.qqz = (offsetA * normalB.qrb - offsetB * normalA.qrb) / this.Direction.qra;
					this.Point.qra = ResourceLoader.GetDouble(34248);
					this.Point.qrb = (offsetB * normalA.qqz - offsetA * normalB.qqz) / this.Direction.qra;
				}
				else
				{
					this.Point.qqz = (offsetB * normalA.qra - offsetA * normalB.qra) / this.Direction.qrb;
					this.Point.qra = (offsetA * normalB.qqz - offsetB * normalA.qqz) / this.Direction.qrb;
					this.Point.qrb = ResourceLoader.GetDouble(34256);
				}
			}
			this.Direction.cgnx();
		}

		public PlaneIntersection(rb direction, rb point)
		{
			this.Direction = direction;
			this.Point = point;
			this.Direction.cgnx();
		}

		public rb Point = new rb();

		public rb Direction = new rb();
	}
}
