namespace Constants
{
    internal abstract class BaseService
    {
        // Fields
        protected TableType tableType;
    }

    internal sealed class SeriesStyle
    {
    }
}
