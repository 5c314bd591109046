/*
 * A List of ToolRecord entries with no members of its own.
 */
using System.Collections.Generic;

namespace Constants {
	internal sealed class MoveList : List<ToolRecord> {
		public MoveList() {
		}
	}
}
