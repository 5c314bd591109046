namespace IxvoRo.API
{
    // The constants and helpers of the Mach4 plug-in (Mach4APIPlugin). Mach4's ids (signals, messages, execution
    // types) are numbered here in the order the plug-in names them; the Mach4 core stand-in uses the same.
    public partial class CNC
    {
        internal const int TRUE = 1;
        internal const int FALSE = 0;

        internal const int ALL_AXES_NUM = 9;            // the controller's axes X Y Z A B C U V W
        internal const int MC_MOTORCYCLE_NUM = 9;       // Mach4 motors passed on to the controller, one per axis
        internal const int MC_CORE_AXES_NUM = 6;        // Mach4's coordinated axes X Y Z A B C
        internal const int MC_PORT_PIN_NUM = 8;         // inputs and outputs mapped to Mach4 signals
        internal const int MC_SPINDLE_AXIS = 9;

        internal const int MC_PORTPIN_WHEEL = 22;
        internal const int MC_PORTPIN_PROBE_X = 23;

        internal const int MACH_OUTSIG_LIGHT1 = 1000;
        internal const int MACH_OUTSIG_L1 = 1001;
        internal const int MACH_OUTSIG_L2 = 1002;
        internal const int MACH_OUTSIG_L3 = 1003;
        internal const int MACH_OUTSIG_L4 = 1004;
        internal const int MACH_OUTSIG_D0 = 1005;
        internal const int MACH_OUTSIG_D1 = 1006;
        internal const int MACH_OUTSIG_D2 = 1007;
        internal const int MACH_OUTSIG_D3 = 1008;
        internal const int MACH_OUTSIG_SOLENOID = 1009;
        internal const int MACH_OUTSIG_RES_EN = 1010;
        internal const int MACH_OUTSIG_STEPPER_EN0 = 1011;

        internal const int MACH_VERSION = 4;
        internal const int DEVICE_CFG_UNICODE_NEW = 1;

        internal const double MIN_VEL = 1.0d;
        internal const double MIN_ACCEL = 1.0d;
        internal const double MIN_SPEED = 1.0d;
        internal const double MIN_CUTS = 1.0d;

        internal const string MSG_TEXT_DEVICE = "CNCUSBController POV ";
        internal const string MSG_TEXT_PRODUCT = "CNCUSBController";

        internal enum ExecutionType
        {
            EX_UNKNOWN,
            EX_START_FROM,
            EX_MOVE,
            EX_ARC_CW,
            EX_ARC_CCW,
            EX_DWELL,
            EX_HOME,
            EX_DIAGNOSTIC
        }

        internal enum DirEnums
        {
            DIR_CW,
            DIR_CCW
        }

        internal enum BIStateEnum
        {
            BIS_OFF,
            BIS_ON
        }

        internal static class MachFunc
        {
            internal const int MACHFUNC_COUNT = 24;
            internal const int MACHFUNC_START = 25;
            internal const int MACHFUNC_SPA = 26;
            internal const int MACHFUNC_SPB = 27;
            internal const int MACHFUNC_PULSEOUTLIMIT = 28;
        }

        // Mach4's messages to the plug-in, and the plug-in's texts for Mach4's log and status line
        internal static class Verbose
        {
            internal const int VERBOSE_INITIALIZE = 1;
            internal const int VERBOSE_CLOSE = 2;
            internal const int VERBOSE_CONFIGCHANGE = 3;
            internal const int VERBOSE_ESTOP = 4;
            internal const int VERBOSE_CYCLESTART = 5;
            internal const int VERBOSE_CYCLESTOP = 6;
            internal const int VERBOSE_ACTIVATE = 7;
            internal const int VERBOSE_FSM_EVENT_IN = 8;
            internal const int VERBOSE_FSM_EVENT_OUT = 9;
            internal const int VERBOSE_REPORTSTOP = 10;
            internal const int VERBOSE_HOME = 11;
            internal const int VERBOSE_FIRST = VERBOSE_INITIALIZE;
            internal const int VERBOSE_LAST = VERBOSE_HOME;

            internal const string VERBOSE_UPDATE = "Cycle initialised";
            internal const string VERBOSE_SYNCPOS = "Positions synchronised";
            internal const string VERBOSE_START = "Cycle start";
            internal const string VERBOSE_STOP = "Cycle stop";
            internal const string VERBOSE_LOOP = "Cycle running";
            internal const string VERBOSE_CND_NOTSUPPORTED = "Move refused by the controller";
            internal const string VERBOSE_DNG_NOTSUPPORTED = "Move refused: E-stop";
            internal const string VERBOSE_HOMEDELAY = "Homing";
            internal const string VERBOSE_HOMEUNLOCK = "Homed";
            internal const string VERBOSE_STILL = "Still";
            internal const string VERBOSE_MOVE = "Moving";
        }

        // Index of the lowest axis bit (AxisEnum) up to last, -1 for none
        internal static int AxisToIndex(ushort axis, int last)
        {
            for (int i = 0; i <= last; i++)
            {
                if ((axis & (1 << i)) != 0)
                {
                    return i;
                }
            }
            return -1;
        }

        // Motor counts to units: counts / counts per unit
        internal static ICoord CountsToUnits(ICoord counts, ICoord countsPerUnit)
        {
            ICoord c = counts.Clone();
            for (int i = 0; i < ALL_AXES_NUM; i++)
            {
                c.Set(i, counts.Get(i) / countsPerUnit.Get(i));
            }
            c.Units = countsPerUnit.Units;
            return c;
        }
    }
}
