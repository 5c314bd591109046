namespace Constants {
	// The geometry of one command (Move2.Target); its kinds are told apart by type.
	internal abstract class EditOperation {
	}

	internal sealed class GridOperation : EditOperation {
	}

	internal sealed class RouteOperation : EditOperation {
	}

	internal sealed class ConnectOperation : EditOperation {
	}

	internal sealed class ValueOperation : EditOperation {
	}
}
