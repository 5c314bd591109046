namespace Constants
{
	// A vertex of a Triangle.
	internal sealed class Vertex
	{
	}
}
