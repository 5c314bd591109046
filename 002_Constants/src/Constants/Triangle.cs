/*
 * A triangle made of three Vertex references plus a kind tag. ToString formats the three vertices
 * with a loaded format string under the invariant culture.
 */
using System.Globalization;

namespace Constants
{
	internal sealed class Triangle
	{
		/// <summary>
		/// Members count from 1, so the default 0 left by the parameterless constructor matches no
		/// named kind.
		/// </summary>
		public enum TriangleKind
		{
			Flat = 1,
			Sharp,
			Tangent,
			Round,
			Corner
		}

		/// <summary>
		/// Numbered 6 to 9, after TriangleKind's values.
		/// </summary>
		public enum EdgeRole
		{
			Left = 6,
			Right,
			Top,
			Bottom
		}

		public TriangleKind Kind;

		public Vertex First = new Vertex();

		public Vertex Second = new Vertex();

		public Vertex Third = new Vertex();

		public Triangle()
		{
		}

		public Triangle(Vertex first, Vertex second, Vertex third)
		{
			// The given vertices are stored as references and replace the fresh ones from the
			// field initializers.
			this.First = first;
			this.Second = second;
			this.Third = third;
			this.Kind = (Triangle.TriangleKind)ResourceLoader.GetInt32(34108);
		}

		public override string ToString()
		{
			var format = ResourceHolder.GetString(16035);
			// The array size and slot positions are loaded integers, so they must fit the format
			// string's placeholders.
			var args = new object[ResourceLoader.GetInt32(33768)];
			args[ResourceLoader.GetInt32(33772)] = this.First;
			args[ResourceLoader.GetInt32(33776)] = this.Second;
			args[ResourceLoader.GetInt32(33780)] = this.Third;
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}
	}
}
