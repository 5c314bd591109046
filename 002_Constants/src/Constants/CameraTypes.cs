namespace Constants
{
    internal sealed class PaletteEntry
    {
    }

    internal sealed class ColorChannel
    {
    }

    internal sealed class DeviceReader
    {
    }

    internal sealed class DeviceWriter
    {
    }

    internal sealed class DeviceMonitor
    {
    }
}
