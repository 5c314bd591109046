/*
 * An immutable record of six values given once to the constructor and exposed through getters
 * only. Nothing here checks or changes them, so null strings pass through as given.
 */
namespace Constants {
	internal sealed class ToolRecord {
		private int id;

		private string code;

		private string label;

		private int rank;

		private string note;

		private string tag;

		public ToolRecord(int id, string code, string label, int rank, string note, string tag) {
			this.id = id;
			this.code = code;
			this.label = label;
			this.rank = rank;
			this.note = note;
			this.tag = tag;
		}

		public int Id {
			get { return id; }
		}

		public string Code {
			get { return code; }
		}

		public string Label {
			get { return label; }
		}

		public int Rank {
			get { return rank; }
		}

		public string Note {
			get { return note; }
		}

		public string Tag {
			get { return tag; }
		}
	}
}
