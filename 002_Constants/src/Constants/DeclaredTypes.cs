namespace Constants {
	using System;

	// Types that only declarations of Declarations.cs and ConstantTable.cs name; nothing uses them.
	interface IResource {
	}

	enum bbj : int {
	}

	interface LayoutInfo {
	}

	struct cgf {
	}

	struct cge {
	}

	sealed class StatusEventArgs : EventArgs {
	}

	sealed class dfx : EventArgs {
	}

	sealed class dkb {
	}

	struct caw {
	}

	struct ValueKind {
	}
}
