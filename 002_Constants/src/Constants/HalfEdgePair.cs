/*
 * Builds two MeshNodes from two mesh sources and links each to the other both as neighbor and as
 * twin, so the pairing is symmetric.
 */
namespace Constants
{
	internal sealed class HalfEdgePair
	{
		public MeshNode FirstNode;

		public MeshNode SecondNode;

		public HalfEdgePair(MeshData first, MeshData second)
		{
			this.FirstNode = new MeshNode(first);
			this.SecondNode = new MeshNode(second);
			this.FirstNode.AddNeighbor(this.SecondNode);
			this.SecondNode.AddNeighbor(this.FirstNode);
			this.FirstNode.LinkTwin(this.SecondNode);
			this.SecondNode.LinkTwin(this.FirstNode);
		}
	}
}
