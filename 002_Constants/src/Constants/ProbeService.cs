using System.Collections.Generic;

namespace Constants {
	// The offset/probe service: the commands it is given wait in Outgoing until the controller link sends them.
	internal sealed class ProbeService {
		public readonly Queue<CommandPacket> Outgoing = new Queue<CommandPacket>();

		public void SetOffset(PositionCommand command) {
			lock (Outgoing)
				Outgoing.Enqueue(command);
		}
	}
}
