namespace Constants
{
    internal abstract class BaseService
    {
        // Fields
        protected TableType nvh;
    }

    internal sealed class SeriesStyle
    {
    }
}
