/*
 * Declares an internal six-axis enum (X through C, values 0 to 5) and a helper returning the
 * current local time.
 */
using System;

namespace CNCUSBControllerLib
{
    internal enum MotionAxisEnum
    {
        X_AXIS,
        Y_AXIS,
        Z_AXIS,
        A_AXIS,
        B_AXIS,
        C_AXIS
    }

    internal static class TimeHR
    {
        public static DateTime LocalTime
        {
            get
            {
                return DateTime.Now;
            }
        }
    }
}
