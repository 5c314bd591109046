/*
 * Hardware generations, each with a separate boot value; the numbers are implicit, so inserting a
 * member renumbers every later one.
 */
namespace IxvoRo
{
    internal enum HWVersion
    {
        Unknown,
        MK1,
        MK1_boot,
        MK2,
        MK2_boot,
        MK3,
        MK3_boot
    }
}
