namespace Constants
{
    internal abstract class CommandPacket
    {
        protected readonly ControlCode controlCode;

        protected CommandPacket(ControlCode controlCode)
        {
            this.controlCode = controlCode;
        }
    }

    internal sealed class PositionCommand : CommandPacket
    {
        protected MachinePosition position;
        protected byte code;

        public PositionCommand(MachinePosition position, byte code) : base((ControlCode)(byte)ResourceLoader.GetInt32(303584))
        {
            this.position = position;
            this.code = code;
        }

        public MachinePosition Position
        {
            get { return position; }
        }

        public byte Code
        {
            get { return code; }
        }
    }
}
