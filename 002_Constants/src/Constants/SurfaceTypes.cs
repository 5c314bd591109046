using System;

namespace Constants
{
    internal sealed class LegacyShortcut
    {
    }

    internal sealed class ValueChangedArgs : EventArgs
    {
    }

    internal sealed class StatusArgs : EventArgs
    {
    }
}
