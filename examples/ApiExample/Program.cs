using System;
using System.Threading;
using IxvoRo.API;

namespace ApiExample
{
    // A program that drives the controller through IxvoRo.API.CNC.
    internal static class Program
    {
        private static int Main()
        {
            using (CNC cnc = new CNC())
            {
                int updates = 0;
                cnc.OnUpdate += () => Interlocked.Increment(ref updates);
                if (!cnc.Initialize())
                {
                    Console.WriteLine("No controller");
                    return 1;
                }
                Console.WriteLine("Hardware {0} (required {1}), software {2}, API {3}, serial {4}, licence valid: {5}",
                    cnc.VersionHW, cnc.VersionHWRequired, cnc.VersionSW, cnc.VersionAPI, cnc.Serial, cnc.LicenseValid);

                Console.WriteLine("Move X+10 Y+5: {0}", cnc.SendMoveDelta2(10, 5, 0, 0, 0, 0, 0, 0, 0, UnitsEnum.Millimeters, 3000));
                Console.WriteLine("Move Z-2: {0}", cnc.SendMoveDeltaAxis(AxisEnum.Z, -2, 600, UnitsEnum.Millimeters));
                Console.WriteLine("Dwell 0.2 s: {0}", cnc.SendDwell(0.2));
                Console.WriteLine("Output 3 on: {0}", cnc.SendOutput(3, OutputEnum.On));
                Console.WriteLine("Move to X20 Y20 Z0: {0}", cnc.SendMovePos2(10, 5, -2, 0, 0, 0, 0, 0, 0, 20, 20, 0, 0, 0, 0, 0, 0, 0, UnitsEnum.Millimeters, 3000));
                Console.WriteLine("Queued: {0}", cnc.BufferCountNow);

                while (cnc.BufferCountNow > 0)
                {
                    Thread.Sleep(200);
                    Console.WriteLine("  position {0}, speed {1:0} mm/min", cnc.Position, cnc.Speed);
                }
                Console.WriteLine("Done: {0} items executed, {1} updates", cnc.ExecNum, updates);
                Console.WriteLine("Position: {0}", cnc.Position);
                Console.WriteLine("Outputs: {0}", Convert.ToString(cnc.Output, 2).PadLeft(8, '0'));

                cnc.SendEStop();
                Console.WriteLine("E-stop: {0}", cnc.EStop);
                Console.WriteLine("Move X+1 after E-stop: {0}", cnc.SendMoveDeltaAxis(AxisEnum.X, 1, 600, UnitsEnum.Millimeters));
                Console.WriteLine("Position: {0}", cnc.Position);
            }
            return 0;
        }
    }
}
