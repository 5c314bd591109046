namespace IxvoRo.API
{
    internal static class MoveTimer
    {
        public static bool SendMovePosTime(CNC cnc, ICoord posFrom, ICoord posTo, double time, int num)
        {
            return cnc.SendMovePosTimeNum(posFrom, posTo, time, num);
        }

        public static bool SendMoveDeltaTime(CNC cnc, ICoord delta, double time, int num)
        {
            return cnc.SendMoveDeltaTimeNum(delta, time, num);
        }
    }
}
