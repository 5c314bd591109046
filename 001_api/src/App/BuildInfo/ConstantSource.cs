using System;

namespace App.BuildInfo
{
    internal static class ConstantSource
    {
        // Year, month, day of BuildDates' created, released and expiry dates, read by byte offset.
        private static readonly int[] _Values = { 2018, 7, 26, 2018, 7, 26, 2019, 7, 26 };

        public static int oc(int offset)
        {
            return _Values[offset / 4];
        }
    }
}
