/*
 * Builds a node's own vertex list, triangles and bounds from a MeshData. Vertices are copied by
 * stepping through the source, and faces are read as index triples that pick among those copies.
 * The bounds are widened over the vertex list at the end.
 */
namespace Constants
{
	internal sealed partial class MeshNode
	{
		public MeshNode()
		{
		}

		public MeshNode(MeshData source)
		{
			int vertexIndex = ResourceLoader.GetInt32(34688);
			while (vertexIndex < source.Vertices.Count)
			{
				this.Vertices.qsm(new Vertex(source.Vertices[vertexIndex].qrg(), (Vertex.rg)ResourceLoader.GetInt32(34692)));
				vertexIndex += ResourceLoader.GetInt32(34696);
			}
			int faceIndex = ResourceLoader.GetInt32(34700);
			// The loop checks only faceIndex, so FaceIndices must also hold entries at both added
			// offsets, or the indexer throws.
			while (faceIndex < source.FaceIndices.Count)
			{
				Vertex first = this.Vertices.qsm(source.FaceIndices[faceIndex]);
				Vertex second = this.Vertices.qsm(source.FaceIndices[faceIndex + ResourceLoader.GetInt32(34704)]);
				Vertex third = this.Vertices.qsm(source.FaceIndices[faceIndex + ResourceLoader.GetInt32(34708)]);
				this.AddTriangle(first, second, third);
				faceIndex += ResourceLoader.GetInt32(34712);
			}
			// Bounds are computed once all vertices have been added.
			this.Bounds.Include(this.Vertices);
		}

		public VertexList Vertices = new VertexList();

		public Mesh Triangles = new Mesh();

		public BoundingBox Bounds = new BoundingBox();
	}
}
