using System;
using System.Linq;
using System.Threading;
using IxvoRo.API;

namespace Mach4Example
{
    // Plays Mach4: loads and initialises the CNCUSBController plug-in, plans a few moves in the Mach4 core stand-in,
    // runs the cycle and prints the motor positions that the plug-in reports back from the controller stand-in.
    internal static class Program
    {
        private const int Instance = 0;

        private static readonly double[][] Moves = { new[] { 10.0, 0, 0 }, new[] { 10.0, 5, 0 }, new[] { 12.5, 5, -2 } };

        private static double[] Positions()
        {
            return Enumerable.Range(0, 3).Select(m =>
            {
                Mach4API.motorinfo info;
                Mach4API.mcAxisGetMotorInfo(Instance, m, out info);
                return info.CurrentPosition / info.CountsPerUnit;
            }).ToArray();
        }

        private static string Text(double[] pos)
        {
            return string.Format("X={0:0.###} Y={1:0.###} Z={2:0.###}", pos[0], pos[1], pos[2]);
        }

        private static int Main()
        {
            Mach4APIPlugin plugin = new Mach4APIPlugin();
            plugin.mcPluginLoad(1, false);
            plugin.mcPluginInit(Instance, 1);
            plugin.mcPluginMsg(Instance, CNC.Verbose.VERBOSE_INITIALIZE, 0, 0);
            plugin.mcPluginMsg(Instance, CNC.Verbose.VERBOSE_CONFIGCHANGE, 0, 0);
            for (int m = 0; m < 3; m++)
            {
                Mach4API.motorinfo info;
                Mach4API.mcAxisGetMotorInfo(Instance, m, out info);
                Console.WriteLine("Motor {0}: enabled {1}, {2} counts/mm, max {3:0} counts/s", m, info.Enabled, info.CountsPerUnit, info.MaxVelocity);
            }

            plugin.mcPluginMsg(Instance, CNC.Verbose.VERBOSE_CYCLESTART, 0, 0);
            for (int i = 0; i < Moves.Length; i++)
            {
                Mach4API.PlanMove(i + 1, 0.5, Moves[i]);
                Console.WriteLine("Planned move {0}: to {1} in 0.5 s", i + 1, Text(Moves[i]));
            }

            double[] target = Moves[Moves.Length - 1];
            double[] pos = Positions();
            for (int t = 0; t < 40 && !pos.SequenceEqual(target); t++)
            {
                Thread.Sleep(250);
                pos = Positions();
                Console.WriteLine("  motor positions reported: {0}", Text(pos));
            }
            Console.WriteLine("Done: {0}", pos.SequenceEqual(target) ? "the motors are at the last planned position" : "the motors did not arrive");

            uint hSig;
            bool before, after;
            Mach4API.mcAxisGetPortPin(Instance, Mach4API.ISIG_INPUT0, out hSig);
            Mach4API.mcSignalGetState(hSig, out before);
            CNCWrapper.SetInput(1);
            Thread.Sleep(200);
            Mach4API.mcSignalGetState(hSig, out after);
            Console.WriteLine("Controller input 0 set: Mach4 signal ISIG_INPUT0 {0} -> {1}", before, after);

            plugin.mcPluginMsg(Instance, CNC.Verbose.VERBOSE_CLOSE, 0, 0);
            plugin.mcPluginCleanup(Instance);
            plugin.mcPluginUnload(1);
            lock (Mach4API.Log)
            {
                Console.WriteLine("Mach4 log: {0} lines, the last: {1}", Mach4API.Log.Count, Mach4API.Log.Last());
            }
            return pos.SequenceEqual(target) && !before && after ? 0 : 1;
        }
    }
}
