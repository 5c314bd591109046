/*
 * Window display states, numbered implicitly from Normal as zero to Maximized as two.
 */
namespace Constants
{
    internal enum WindowMode
    {
        Normal,
        Minimized,
        Maximized
    }
}
