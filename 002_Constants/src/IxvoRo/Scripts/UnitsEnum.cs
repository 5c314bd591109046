/*
 * Units in one byte, with Unknown as zero before Inches and Millimeters.
 */
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    [ComVisible(true)]
    public enum UnitsEnum : byte
    {
        Unknown,
        Inches,
        Millimeters
    }
}
