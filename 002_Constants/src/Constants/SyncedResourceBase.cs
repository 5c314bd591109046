namespace Constants
{
    internal abstract class SyncedResourceBase
    {
        protected abstract object SyncRoot { get; }
    }
}
