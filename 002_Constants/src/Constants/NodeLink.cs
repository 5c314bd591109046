namespace Constants
{
    internal sealed class NodeLink
    {
    }
}
