namespace Constants
{
    // The element of ParameterList; no code reads its members.
    internal sealed class ListItem
    {
    }
}
