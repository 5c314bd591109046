/*
 * Holds a list of triangles. ToString returns List<Triangle>'s ToString, which gives the type name
 * rather than the contents.
 */
using System.Collections.Generic;

namespace Constants
{
	internal sealed class Mesh
	{
		public override string ToString()
		{
			return this.triangles.ToString();
		}

		public int TriangleCount
		{
			get
			{
				return this.triangles.Count;
			}
		}

		private List<Triangle> triangles = new List<Triangle>();
	}
}
