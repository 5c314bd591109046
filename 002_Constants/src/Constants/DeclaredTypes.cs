namespace Constants {
	using System;

	// Types that only declarations of Declarations.cs and ConstantTable.cs name; nothing uses them.
	interface IResource {
	}

	enum PositionContext : int {
	}

	interface LayoutInfo {
	}

	struct FileSection {
	}

	struct FileEntry {
	}

	sealed class StatusEventArgs : EventArgs {
	}

	sealed class ConnectionChangedEventArgs : EventArgs {
	}

	sealed class SourceInfo {
	}

	struct MouseRecord {
	}

	struct ValueKind {
	}
}
