namespace Constants
{
	internal sealed partial class MeshNode
	{
		public MeshNode()
		{
		}

		public MeshNode(qz source)
		{
			int vertexIndex = ResourceLoader.GetInt32(34688);
			while (vertexIndex < Sentinel314.bzaf(source.qqk))
			{
				this.Vertices.qsm(new Vertex(ljk.cabm(source.qqk, vertexIndex).qrg(), (Vertex.rg)ResourceLoader.GetInt32(34692)));
				vertexIndex += ResourceLoader.GetInt32(34696);
			}
			int faceIndex = ResourceLoader.GetInt32(34700);
			while (faceIndex < SingletonHolder194.bndw(source.qqj))
			{
				Vertex first = this.Vertices.qsm(SingletonHolder1833.bxiw(source.qqj, faceIndex));
				Vertex second = this.Vertices.qsm(SingletonHolder1833.bxiw(source.qqj, faceIndex + ResourceLoader.GetInt32(34704)));
				Vertex third = this.Vertices.qsm(SingletonHolder1833.bxiw(source.qqj, faceIndex + ResourceLoader.GetInt32(34708)));
				this.AddTriangle(first, second, third);
				faceIndex += ResourceLoader.GetInt32(34712);
			}
			this.Bounds.Include(this.Vertices);
		}

		public rh Vertices = new rh();

		public Mesh Triangles = new Mesh();

		public BoundingBox Bounds = new BoundingBox();
	}
}
