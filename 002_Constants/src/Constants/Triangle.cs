using System.Globalization;

namespace Constants
{
	internal sealed class Triangle
	{
		public enum TriangleKind
		{
			Flat = 1,
			Sharp,
			Tangent,
			Round,
			Corner
		}

		public enum EdgeRole
		{
			Left = 6,
			Right,
			Top,
			Bottom
		}

		public TriangleKind Kind;

		public rf First = new rf();

		public rf Second = new rf();

		public rf Third = new rf();

		public Triangle()
		{
		}

		public Triangle(rf first, rf second, rf third)
		{
			this.First = first;
			this.Second = second;
			this.Third = third;
			this.Kind = (Triangle.TriangleKind)ResourceLoader.mup(34108);
		}

		public override string ToString()
		{
			var format = ResourceHolder.mvm(16035);
			var args = new object[ResourceLoader.mup(33768)];
			args[ResourceLoader.mup(33772)] = this.First;
			args[ResourceLoader.mup(33776)] = this.Second;
			args[ResourceLoader.mup(33780)] = this.Third;
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}
	}
}
