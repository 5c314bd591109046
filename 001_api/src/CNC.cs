/*
 * Exposes a CNC controller to COM and .NET callers through one class whose members mostly forward
 * straight to the static CNCWrapper, adding only argument flattening and result packaging. Callers
 * start with Initialize, which on success registers OnUpdateCallback so wrapper updates are fanned
 * out to OnUpdate subscribers, and finish with Dispose, which unregisters that callback and calls
 * Fini. Multi-axis getters build a fresh Coord each read by letting the wrapper fill its nine-slot
 * array and unit code. The ICoord-taking send methods do the reverse, spreading a coordinate into
 * a unit code plus nine doubles. The Mach3 and Mach4 host forms are created on first request and
 * kept for reuse.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using IxvoRo;
using App.BuildInfo;


#pragma warning disable 67 //Disable warning: The event '' is never used

namespace IxvoRo.API
{
    [ComVisible(true)]
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5400")]
    [ClassInterface(ClassInterfaceType.AutoDual), ComSourceInterfaces(typeof(ICNCEvents))]
    public partial class CNC : MarshalByRefObject, ICNC, IDisposable
    {
        /// <summary>
        /// COM clients receive this event through the ICNCEvents source interface named on the
        /// class. The DispId values throughout fix the dispatch numbers that late-bound callers
        /// use, so renumbering one breaks clients that call by id. Handlers are raised only from
        /// OnUpdateCallback, which the wrapper can reach only after Initialize has succeeded.
        /// </summary>
        [DispId(101)]
        public event OnUpdateDelegate OnUpdate;

        /// <summary>
        /// Set once by Dispose(bool) so that repeated Dispose calls clear the callback and call
        /// Fini only the first time.
        /// </summary>
        private bool _Disposed = false;

        /// <summary>
        /// Each host window is created by its Show method on the first call and then kept, so later
        /// calls reuse the same instance.
        /// </summary>
        private Mach4Form   _Mach4Form;
        private PluginForm  _Mach3Form;


        /// <summary>
        /// Backing instance for CoordTest. The setter never replaces it, so every get returns this
        /// same object.
        /// </summary>
        private Coord __CoordTest = new Coord();


        [DispId(111)]
        public bool Initialize()
        {
            // The update callback is hooked only when the wrapper reports a successful start. On
            // failure nothing is registered and false is returned, so OnUpdate subscribers stay
            // silent until a later call succeeds.
            if(CNCWrapper.Initialize()) {
                CNCWrapper.SetOnUpdate(OnUpdateCallback);
                return true;
            }

            return false;
        }

        [DispId(121)]
        public void Dispose()
        {
            // Dispose(true) does the shutdown work, and SuppressFinalize then tells the garbage
            // collector that no finalization is needed for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool manual)
        {
            // This guard makes shutdown idempotent: a second Dispose finds _Disposed true and
            // skips both wrapper calls.
            if(!_Disposed)
            {
                // The callback is cleared before Fini so that the wrapper no longer holds this
                // object's update handler while the shutdown runs.
                CNCWrapper.SetOnUpdate(null);
                CNCWrapper.Fini();

                _Disposed = true;
            }
        }

        /// <summary>
        /// Only asks the wrapper for the required version and discards the result. Being internal,
        /// this method is reachable from host integration code in this assembly but not from COM,
        /// which sees public members only.
        /// </summary>
        internal void ApplicationRun()
        {
            CNCWrapper.GetRequiredVersion();
        }
        /// <summary>
        /// Returns whatever Fini reports. Unlike Dispose, it neither clears the update callback nor
        /// sets _Disposed, so a later Dispose still runs its own Fini call.
        /// </summary>
        internal bool ApplicationWait()
        {
            return CNCWrapper.Fini();
        }

        /// <summary>
        /// The three log helpers are thin internal forwards to the wrapper and add no formatting or
        /// buffering of their own.
        /// </summary>
        internal void Log(string line)
        {
            CNCWrapper.Log(line);
        }
        internal void LogClear()
        {
            CNCWrapper.LogClear();
        }
        internal void LogShow()
        {
            CNCWrapper.LogShow();
        }

        /// <summary>
        /// Returns the wrapper's MachConfig result unchanged, so true or false means whatever that
        /// call reports.
        /// </summary>
        internal bool SettingsShow()
        {
            return CNCWrapper.MachConfig();
        }

        /// <summary>
        /// hDev and inst are used only when the form is first constructed. Later calls with
        /// different values still show the original form, and Show is skipped while the form is
        /// already visible.
        /// </summary>
        internal void Mach4FormShow(uint hDev, int inst)
        {
            if (_Mach4Form == null)
            {
                _Mach4Form  = new Mach4Form(this, hDev, inst);
            }
            if (!_Mach4Form.Visible) {
                _Mach4Form.Show();
            }

        }
        /// <summary>
        /// Same lazy pattern as Mach4FormShow: plug and engine reach the PluginForm constructor
        /// only on the first call, and later calls reuse that instance whatever is passed.
        /// </summary>
        internal void Mach3FormShow(Mach3APIPlugin plug, IntPtr engine)
        {
            if (_Mach3Form == null)
            {
                _Mach3Form  = new PluginForm(plug, this, engine);
            }
            if (!_Mach3Form.Visible) {
                _Mach3Form.Show();
            }
        }

        /// <summary>
        /// The wrapper calls this on each update. It walks the invocation list instead of raising
        /// OnUpdate directly, so each handler can run on the right thread. A handler whose target
        /// is a Control needing marshalling runs on that control's UI thread, and every other
        /// handler runs on the calling thread.
        /// </summary>
        private void OnUpdateCallback()
        {
            // With no subscribers the event field is null and the update is dropped.
            if (OnUpdate != null)
            {
                foreach (Delegate dlg in OnUpdate.GetInvocationList())
                {

                    // Only handlers bound to an instance of a Control are candidates for
                    // marshalling. Static handlers have a null Target, so the cast yields null and
                    // they fall through to the direct call.
                    Control control = dlg.Target as Control;
                    if (control != null)
                    {
                        // InvokeRequired is true when the current thread is not the one that owns
                        // the control's handle. Control.Invoke then blocks this thread until the
                        // handler has run on the UI thread, and the continue keeps the direct call
                        // below from running the same handler a second time.
                        if (control.InvokeRequired)
                        {
                            control.Invoke(dlg, new object[] { });
                            continue;
                        }
                    }

                    // Reflective call with an empty argument array, so handlers must take no
                    // parameters. An exception thrown by a handler comes back wrapped in
                    // TargetInvocationException and ends the loop, so handlers later in the list
                    // are not run for that update.
                    dlg.Method.Invoke(dlg.Target, new object[] { });
                }
            }
        }
        


        [DispId(131)]
        public string VersionHW
        {
            get
            {
                // The hardware, required-hardware and software version strings come straight from
                // the wrapper. This class keeps no copy, so each read goes back to the wrapper.
                return CNCWrapper.VersionHW;
            }
        }
        [DispId(141)]
        public string VersionHWRequired
        {
            get
            {
                return CNCWrapper.VersionHWRequired;
            }
        }
        [DispId(151)]
        public string VersionSW
        {
            get
            {
                return CNCWrapper.VersionSW;
            }
        }
        [DispId(161)]
        public string VersionAPI
        {
            get
            {
                // Reports the version of the assembly that contains this class, not the
                // controller's or the wrapper's. Version.ToString gives the dotted form of the
                // version parts that are defined.
                Assembly asm = Assembly.GetAssembly(typeof(CNC));
                if (asm != null)
                {
                    AssemblyName asmName = asm.GetName();
                    return asmName.Version.ToString();
                }

                return null;
            }
        }
        [DispId(171)]
        public string ControllerHW
        {
            get
            {
                return CNCWrapper.ControllerHW;
            }
        }
        [DispId(181)]
        public string Path
        {
            get 
            {
                // CodeBase is the load location written as a URI string, such as a file: URI, not
                // a plain file-system path, so callers wanting a path must convert it.
                Assembly asm = Assembly.GetAssembly(typeof(CNC));
                if (asm != null)
                {
                    return asm.CodeBase;
                }
                return null;
            }
        }
        [DispId(191)]
        public uint Serial //Returns controller serial number
        {
            get
            {
                // The serial number is a uint passed through as is, with no formatting in this
                // class.
                return CNCWrapper.Serial;
            }
        }
        [DispId(201)]
        public bool LicenseValid
        {
            get
            {
                return CNCWrapper.LicenseValid;
            }
        }


        [DispId(211)]
        public ICoord StepsPerUnit
        {
            get
            {
                // Every multi-axis getter builds a new Coord on each read, so the result is a
                // snapshot the caller can keep without it changing on later reads. The wrapper
                // writes the nine axis values straight into slots 0 to 8 of the coordinate's array
                // and writes the unit code into units.
                Coord c = Coord.Create();
                // Left unassigned because GetStepsPerUnit takes out parameters, which the language
                // lets the callee assign.
                int units;
                CNCWrapper.GetStepsPerUnit(out units, out c._CoordArr[0], out c._CoordArr[1], out c._CoordArr[2], out c._CoordArr[3], out c._CoordArr[4], out c._CoordArr[5], out c._CoordArr[6], out c._CoordArr[7], out c._CoordArr[8]);
                // The integer unit code is cast to UnitsEnum without a range check. A value
                // outside the enum's defined members still casts and is stored as is.
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(221)]
        public UnitsEnum Units
        {
            get 
            {
                return (UnitsEnum)CNCWrapper.Units;
            }
        }
        [DispId(231)]
        public double Interpolation
        {
            get
            {
                return CNCWrapper.Interpolation;
            }
        }
        [DispId(232)]
        public double InterpolationLength
        {
            get
            {
                return CNCWrapper.InterpolationLength;
            }
        }
        [DispId(241)]
        public double InterpolationTime
        {
            get
            {
                return CNCWrapper.InterpolationTime;
            }
        }
        [DispId(251)]
        public ICoord MotorInvert
        {
            get
            {
                Coord c = Coord.Create();
                // Starts at 0 because a ref argument must be definitely assigned before the call.
                // The getters that use out instead need no starting value.
                int units = 0;
                CNCWrapper.GetMotorInvert(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(261)]
        public ICoord MotorReverse
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetMotorReverse(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(271)]
        public ICoord MotorFunc
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetMotorFunc(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(281)]
        public ICoord AxisNames
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisNames(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }

        [DispId(291)]
        public ICoord AxisLimit1
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisLimit1(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(301)]
        public ICoord AxisLimit2
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisLimit2(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(311)]
        public ICoord AxisLimitSwitch1
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisSwitch1(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(321)]
        public ICoord AxisLimitSwitch2
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisSwitch2(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(331)]
        public ICoord AxisSoftLimit
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                // AxisSoftLimit uses out parameters like StepsPerUnit, while its neighbours use
                // ref. The resulting Coord is built the same way.
                CNCWrapper.GetAxisSoftLim(out units, out c._CoordArr[0], out c._CoordArr[1], out c._CoordArr[2], out c._CoordArr[3], out c._CoordArr[4], out c._CoordArr[5], out c._CoordArr[6], out c._CoordArr[7], out c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(341)]
        public ICoord AxisHomeDir
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisHomeDir(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(351)]
        public ICoord AxisHomeSpeed
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisHomeSpeed(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(361)]
        public ICoord AxisHomeSeq
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisHomeSeq(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(371)]
        public ICoord AxisHomeSetPosition
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisHomeSetPosition(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(381)]
        public ICoord AxisHomeGoTo
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisHomeGoTo(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(391)]
        public ICoord AxisBacklash
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisBacklash(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(401)]
        public ICoord AxisInitSpeed
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisInitSpeed(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(411)]
        public ICoord AxisMaxSpeed
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisMaxSpeed(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(421)]
        public ICoord AxisAcceleration
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetAxisAcceleration(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }

        [DispId(425)]
        public double FeedSpeed
        {
            get
            {
                // The scalar speed and interpolation figures are plain doubles from the wrapper,
                // with no unit conversion here.
                return CNCWrapper.FeedSpeed;
            }
        }
        [DispId(426)]
        public double TraverseSpeed
        {
            get
            {
                return CNCWrapper.TraverseSpeed;
            }
        }

        [DispId(431)]
        public bool LimitSingleInput
        {
            get
            {
                // LimitSingleInput and the three invert settings below are returned exactly as the
                // wrapper gives them. This class does no bit handling on the invert masks.
                return CNCWrapper.LimitSingleInput;
            }
        }
        [DispId(441)]
        public int LimitInvert
        {
            get
            {
                return CNCWrapper.LimitInvert;
            }
        }
        [DispId(451)]
        public int InputInvert
        {
            get
            {
                return CNCWrapper.InputInvert;
            }
        }
        [DispId(461)]
        public int OutputInvert
        {
            get
            {
                return CNCWrapper.OutputInvert;
            }
        }
        [DispId(471)]
        public bool MotorEnable
        {
            get
            {
                return CNCWrapper.MotorEnable;
            }
        }
        [DispId(481)]
        public bool MotorEnableInvert
        {
            get
            {
                return CNCWrapper.MotorEnableInvert;
            }
        }

        [DispId(491)]
        public int BufferFree
        {
            get
            {
                // Each buffer figure is a separate wrapper call. Reading several in a row does not
                // give one consistent set as far as this class is concerned.
                return CNCWrapper.BufferFree;
            }
        }
        [DispId(501)]
        public int BufferSize
        {
            get
            {
                return CNCWrapper.BufferSize;
            }
        }
        [DispId(502)]
        public int BufferCount
        {
            get
            {
                return CNCWrapper.BufferCount;
            }
        }
        [DispId(503)]
        public int BufferCountNow
        {
            get
            {
                return CNCWrapper.BufferCountNow;
            }
        }


        [DispId(511)]
        public int ExecNum
        {
            get
            {
                return CNCWrapper.ExecNum;
            }
        }

        [DispId(521)]
        public ICoord Position
        {
            get
            {
                // Position and PositionSteps differ only in the wrapper function they call. Both
                // return a new Coord on each read, with the unit code the wrapper reports.
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetPosition(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(522)]
        public ICoord PositionSteps
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetPositionSteps(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(531)]
        public double Speed
        {
            get
            {
                return CNCWrapper.Speed;
            }
        }
        [DispId(541)]
        public ICoord WorkOffset
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                // Offsets read back here use the same snapshot pattern; they are separate from the
                // values passed to SendWorkOffset or SendToolOffset until the wrapper reports
                // them.
                CNCWrapper.GetWorkOffset(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }
        [DispId(551)]
        public ICoord ToolOffset
        {
            get
            {
                Coord c = Coord.Create();
                int units = 0;
                CNCWrapper.GetToolOffset(ref units, ref c._CoordArr[0], ref c._CoordArr[1], ref c._CoordArr[2], ref c._CoordArr[3], ref c._CoordArr[4], ref c._CoordArr[5], ref c._CoordArr[6], ref c._CoordArr[7], ref c._CoordArr[8]);
                c._Units = (UnitsEnum)units;
                return c;
            }
        }

        [DispId(560)]
        public bool Error
        {
            get
            {
                // Error and EStop are status flags read live from the wrapper on each access.
                return CNCWrapper.Error;
            }
        }
        [DispId(561)]
        public bool EStop
        {
            get
            {
                return CNCWrapper.EStop;
            }
        }

        [DispId(571)]
        public void SendEStop() //Emergency stop
        {
            // Both stop commands forward with no arguments and return nothing, so a caller cannot
            // learn from these methods whether the stop was accepted.
            CNCWrapper.SendEStop();
        }
        [DispId(581)]
        public void SendStop() //Stop execuion
        {
            CNCWrapper.SendStop();
        }

        [DispId(591)]
        public bool Pause //Pause delay is running
        {
            get
            {
                return CNCWrapper.Pause;
            }
        }
        [DispId(601)]
        public void SendPause() //Pause
        {
            CNCWrapper.SendPause();
        }

        [DispId(611)]
        public uint Limit //Axis limit switch, change with respect to LimitInvert
        {
            get
            {
                return CNCWrapper.Limit;
            }
        }
        [DispId(621)]
        public uint LimitRaw
        {
            get
            {
                // LimitRaw and JogRaw sit beside Limit and Jog as separate wrapper values. This
                // class applies no inversion of its own to any of them.
                return CNCWrapper.LimitRaw;
            }
        }
        [DispId(631)]
        public uint Jog
        {
            get
            {
                return CNCWrapper.Jog;
            }
        }
        [DispId(641)]
        public uint JogRaw
        {
            get
            {
                return CNCWrapper.JogRaw;
            }
        }
        [DispId(651)]
        public uint Ctrl //Inputs, change with respect to InputInvert
        {
            get
            {
                return CNCWrapper.Ctrl;
            }
        }
        [DispId(661)]
        public uint ExtIn //Inputs, change with respect to InputInvert
        {
            get
            {
                return CNCWrapper.ExtIn;
            }
        }
        [DispId(671)]
        public uint Input //Inputs, change with respect to InputInvert
        {
            get
            {
                return CNCWrapper.Input;
            }
        }
        [DispId(681)]
        public uint Aux1 //Get input color codes AUX1
        {
            get
            {
                // The four Aux readings are independent wrapper properties returned as uint.
                return CNCWrapper.Aux1;
            }
        }
        [DispId(682)]
        public uint Aux2 //Get input color codes AUX2
        {
            get
            {
                return CNCWrapper.Aux2;
            }
        }
        [DispId(683)]
        public uint Aux3 //Get input color codes AUX3
        {
            get
            {
                return CNCWrapper.Aux3;
            }
        }
        [DispId(684)]
        public uint Aux4 //Get input color codes AUX4
        {
            get
            {
                return CNCWrapper.Aux4;
            }
        }
        [DispId(701)]
        public uint Output //Output, change with respect to OutputInvert
        {
            get
            {
                return CNCWrapper.Output;
            }
        }

        [DispId(711)]
        public bool SendOutput(int output, OutputEnum value) //Output on, change with respect to OutputInvert
        {
            // Each Send pair from here on differs only in the last flag passed to the wrapper:
            // false for the plain method and true for the Now variant. OutputEnum is sent as its
            // integer value.
            return CNCWrapper.SendOutput(output, (int)value, false);
        }
        [DispId(721)]
        public bool SendOutputNow(int output, OutputEnum value) //Output on now, change with respect to OutputInvert
        {
            return CNCWrapper.SendOutput(output, (int)value, true);
        }
        [DispId(731)]
        public bool SendOutputVal(uint outputValue) //Output value, change with respect to OutputInvert
        {
            // The whole output word goes to the wrapper as given. No masking against OutputInvert
            // happens in this class.
            return CNCWrapper.SendOutputVal(outputValue, false);
        }
        [DispId(741)]
        public bool SendOutputValNow(uint outputValue) //Output value now, change with respect to OutputInvert
        {
            return CNCWrapper.SendOutputVal(outputValue, true);
        }
        [DispId(751)]
        public bool SendOutputFreq(int output, uint outputValue) //Output with frequency, change with respect to OutputInvert
        {
            return CNCWrapper.SendOutputFreq(output, outputValue, false);
        }
        [DispId(761)]
        public bool SendOutputFreqNow(int output, uint outputValue) //Output with frequency now, change with respect to OutputInvert
        {
            return CNCWrapper.SendOutputFreq(output, outputValue, true);
        }
        [DispId(771)]
        public bool SendOutputRC(int output, uint outputValue) //RC control <500..2500>, change with respect to OutputInvert
        {
            // The 500..2500 range is not checked here; outputValue reaches the wrapper unchanged.
            return CNCWrapper.SendOutputRC(output, outputValue, false);
        }
        [DispId(781)]
        public bool SendOutputRCNow(int output, uint outputValue) //RC control now <500..2500>, change with respect to OutputInvert
        {
            return CNCWrapper.SendOutputRC(output, outputValue, true);
        }
        [DispId(791)]
        public bool SendOutputPWM(int output, uint outputFreq, uint outputValue) //PWM with frequency, change with respect to OutputInvert
        {
            // outputFreq and outputValue go to the wrapper in that order, after the output index.
            return CNCWrapper.SendOutputPWM(output, outputFreq, outputValue, false);
        }
        [DispId(801)]
        public bool SendOutputPWMNow(int output, uint outputFreq, uint outputValue) //PWM with frequency now, change with respect to OutputInvert
        {
            return CNCWrapper.SendOutputPWM(output, outputFreq, outputValue, true);
        }

        [DispId(811)]
        public uint ExtOut //Get extension outputs, change with respect to OutputInvert
        {
            get
            {
                return CNCWrapper.ExtOut;
            }
        }
        [DispId(821)]
        public bool SendExtOut(int output, OutputEnum value) //Extension output on, change with respect to OutputInvert
        {
            return CNCWrapper.SendExtOut(output, (int)value, false);
        }
        [DispId(831)]
        public bool SendExtOutNow(int output, OutputEnum value) //Extension output on now, change with respect to OutputInvert
        {
            return CNCWrapper.SendExtOut(output, (int)value, true);
        }
        [DispId(841)]
        public bool SendExtValOut(int port, byte[] outputValue) //Extension output value, change with respect to OutputInvert
        {
            // The byte array is handed to the wrapper as given. This method checks neither null
            // nor length.
            return CNCWrapper.SendExtValOut(port, outputValue, false);
        }
        [DispId(851)]
        public bool SendExtValOutNow(int port, byte[] outputValue) //Extension output value now, change with respect to OutputInvert
        {
            return CNCWrapper.SendExtValOut(port, outputValue, true);
        }
        [DispId(861)]
        public bool SendTXOut(int port, byte[] outputValue) //Send COM TX data (Max 256 chars), change with respect to OutputInvert
        {
            // The 256 character limit is not enforced in this method; the array goes through
            // unchanged.
            return CNCWrapper.SendTXOut(port, outputValue, false);
        }
        [DispId(871)]
        public bool SendTXOutNow(int port, byte[] outputValue) //Send COM TX data (Max 256 chars) now, change with respect to OutputInvert
        {
            return CNCWrapper.SendTXOut(port, outputValue, true);
        }
        [DispId(881)]
        public bool SendI2COut(int port, byte[] outputValue) //Send I2C data (Max 64 bytes), change with respect to OutputInvert
                                                            //  Format: <Slave Address><Nr of Write Bytes><Nr of Read Bytes><Array Bytes>
        {
            // The 64 byte limit and the layout are not checked here. The caller must build the
            // array in that layout.
            return CNCWrapper.SendI2COut(port, outputValue, false);
        }
        [DispId(891)]
        public bool SendI2COutNow(int port, byte[] outputValue) //Send I2C data (Max 64 bytes) now, change with respect to OutputInvert
                                                                //  Format: <Slave Address><Nr of Write Bytes><Nr of Read Bytes><Array Bytes>
        {
            return CNCWrapper.SendI2COut(port, outputValue, true);
        }

        [DispId(901)]
        public bool SendStart() //Tool path start, used togheter with SendDwell() and SendEnd()
                                //Example:
                                //        SendStart
                                //          <Tool movement 1>
                                //          <Tool movement 2>
                                //        SendEnd
        {
            // SendStart and SendEnd return the wrapper's result, so a false from either should be
            // treated as the bracket not having been placed.
            return CNCWrapper.SendStart();
        }
        [DispId(911)]
        public bool SendEnd() //Tool path end, used togheter with SendDwell() and SendStart()
        {
            return CNCWrapper.SendEnd();
        }
        [DispId(1001)]
        public bool SendDwell(double dwell) //Dwell time, used togheter with SendStart() and SendEnd()
                                                //Example:
                                                //        SendStart
                                                //          <Tool movement 1>
                                                //          <Tool movement 2>
                                                //        SendEnd
                                                //        SendDwell
        {
            // dwell is passed unchanged, with no unit or range conversion here.
            return CNCWrapper.SendDwell(dwell);
        }
        
        
        [DispId(1011)]
        public bool SendSetPos([In, MarshalAs(UnmanagedType.IDispatch)] ICoord pos) //Set current position without movement command
        {
            // Spreads pos into its unit code followed by the nine axis values in X, Y, Z, A, B, C,
            // U, V, W order. A null pos throws NullReferenceException before the wrapper is
            // reached. The IDispatch marshalling lets COM callers pass an automation object for
            // pos.
            return CNCWrapper.SendSetPos((int)pos.Units, pos.X, pos.Y, pos.Z, pos.A, pos.B, pos.C, pos.U, pos.V, pos.W);
        }
        [DispId(1012)]
        public bool SendSetPos2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units) //Set current position without movement command
        {
            // Reaches the same wrapper call as SendSetPos, for callers that do not build an
            // ICoord. units is the last parameter here but is sent first.
            return CNCWrapper.SendSetPos((int)units, x, y, z, a, b, c, u, v, w);
        }
        [DispId(1021)]
        public bool SendSetPosAxis(AxisEnum axis, double value, UnitsEnum units) //Set current Axis position without movement command
        {
            // Resolves to the three-argument wrapper overload, whose order is axis, value, units,
            // unlike the ten-argument form, which starts with units.
            return CNCWrapper.SendSetPos((int)axis, value, (int)units);
        }

        [DispId(1031)]
        public bool SendToolOffset([In, MarshalAs(UnmanagedType.IDispatch)] ICoord pos)
        {
            // The tool offset trio mirrors SendSetPos: the ICoord form, the flat form and the
            // single-axis form all reach overloads of one wrapper name.
            return CNCWrapper.SendToolOffset((int)pos.Units, pos.X, pos.Y, pos.Z, pos.A, pos.B, pos.C, pos.U, pos.V, pos.W);
        }
        [DispId(1032)]
        public bool SendToolOffset2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units)
        {
            return CNCWrapper.SendToolOffset((int)units, x, y, z, a, b, c, u, v, w);
        }
        [DispId(1041)]
        public bool SendToolOffsetAxis(AxisEnum axis, double value, UnitsEnum units) //Set tool offset Axis position without movement command
        {
            return CNCWrapper.SendToolOffset((int)axis, value, (int)units);
        }

        [DispId(1051)]
        public bool SendWorkOffset([In, MarshalAs(UnmanagedType.IDispatch)] ICoord pos)
        {
            // The work offset trio follows the same pattern, with units sent first for the
            // nine-axis forms and last for the axis form.
            return CNCWrapper.SendWorkOffset((int)pos.Units, pos.X, pos.Y, pos.Z, pos.A, pos.B, pos.C, pos.U, pos.V, pos.W);
        }
        [DispId(1052)]
        public bool SendWorkOffset2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units)
        {
            return CNCWrapper.SendWorkOffset((int)units, x, y, z, a, b, c, u, v, w);
        }
        [DispId(1061)]
        public bool SendWorkOffsetAxis(AxisEnum axis, double value, UnitsEnum units) //Set work offset Axis position without movement command
        {
            return CNCWrapper.SendWorkOffset((int)axis, value, (int)units);
        }

        [DispId(1071)]
        public bool Home([In, MarshalAs(UnmanagedType.IDispatch)] ICoord pos) //Home all axis, target position is setted after execution is done.
                                                                            //Home go postion can be changed with current loaded profile in Mach4
        {
            // Sends pos's unit code and nine values to AxisHome, spread the same way as
            // SendSetPos.
            return CNCWrapper.AxisHome((int)pos.Units, pos.X, pos.Y, pos.Z, pos.A, pos.B, pos.C, pos.U, pos.V, pos.W);
        }
        [DispId(1072)]
        public bool Home2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units) //Home all axis, target position is setted after execution is done.
                                                                            //Home go postion can be changed with current loaded profile in Mach4
        {
            return CNCWrapper.AxisHome((int)units, x, y, z, a, b, c, u, v, w);
        }
        [DispId(1081)]
        public bool HomeAxis(AxisDirEnum axis, double value, UnitsEnum units) //Axis home with direction
        {
            // The integer sent is an AxisDirEnum value, the same type SendJog takes, whereas
            // SendSetPosAxis and the offset axis methods take AxisEnum.
            return CNCWrapper.AxisHome((int)axis, value, (int)units);
        }

        [DispId(1091)]
        public bool SendMovePos([In, MarshalAs(UnmanagedType.IDispatch)] ICoord posFrom, [In, MarshalAs(UnmanagedType.IDispatch)] ICoord posTo, double speed) //Axis motion beetween positions, units and feed rate are last setted values, current position is setted after execution is done
        {
            // Only posTo.Units is sent, and posFrom.Units is never read. For example, a posFrom in
            // one unit and a posTo in another still send both sets of numbers under posTo's unit
            // code. accel and decel are both fixed to false here.
            return CNCWrapper.SendMove((int)posTo.Units, posFrom.X, posFrom.Y, posFrom.Z, posFrom.A, posFrom.B, posFrom.C, posFrom.U, posFrom.V, posFrom.W,
                                                        posTo.X, posTo.Y, posTo.Z, posTo.A, posTo.B, posTo.C, posTo.U, posTo.V, posTo.W, speed, false, false);
        }
        [DispId(1092)]
        public bool SendMovePos2(double x1, double y1, double z1, double a1, double b1, double c1, double u1, double v1, double w1,
                                 double x2, double y2, double z2, double a2, double b2, double c2, double u2, double v2, double w2,
                                 UnitsEnum units, double speed) //Axis motion beetween positions, units and feed rate are last setted values, current position is setted after execution is done
        {
            return CNCWrapper.SendMove((int)units, x1, y1, z1, a1, b1, c1, u1, v1, w1, x2, y2, z2, a2, b2, c2, u2, v2, w2, speed, false, false);
        }
        [DispId(1101)]
        public bool SendMovePosEx([In, MarshalAs(UnmanagedType.IDispatch)] ICoord posFrom, [In, MarshalAs(UnmanagedType.IDispatch)] ICoord posTo, double speed, bool accel, bool decel) //Axis motion beetween positions with acceleration and deceleration control, units and feed rate are last setted values, current position is setted after execution is done
        {
            // Same argument layout as SendMovePos, but the caller chooses accel and decel.
            return CNCWrapper.SendMove((int)posTo.Units, posFrom.X, posFrom.Y, posFrom.Z, posFrom.A, posFrom.B, posFrom.C, posFrom.U, posFrom.V, posFrom.W,
                                                        posTo.X, posTo.Y, posTo.Z, posTo.A, posTo.B, posTo.C, posTo.U, posTo.V, posTo.W, speed, accel, decel);
        }
        [DispId(1102)]
        public bool SendMovePosEx2(double x1, double y1, double z1, double a1, double b1, double c1, double u1, double v1, double w1,
                                 double x2, double y2, double z2, double a2, double b2, double c2, double u2, double v2, double w2,
                                 UnitsEnum units, double speed, bool accel, bool decel) //Axis motion beetween positions with acceleration and deceleration control, units and feed rate are last setted values, current position is setted after execution is done
        {
            return CNCWrapper.SendMove((int)units, x1, y1, z1, a1, b1, c1, u1, v1, w1, x2, y2, z2, a2, b2, c2, u2, v2, w2, speed, accel, decel);
        }
        
        [DispId(1111)]
        public bool SendMoveDelta([In, MarshalAs(UnmanagedType.IDispatch)] ICoord delta, double speed)
        {
            // The delta form sends a single coordinate set, which selects the wrapper overload
            // with the unit code, nine values, speed, accel and decel.
            return CNCWrapper.SendMove((int)delta.Units, delta.X, delta.Y, delta.Z, delta.A, delta.B, delta.C, delta.U, delta.V, delta.W, speed, false, false);
        }
        [DispId(1112)]
        public bool SendMoveDelta2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units, double speed)
        {
            return CNCWrapper.SendMove((int)units, x, y, z, a, b, c, u, v, w, speed, false, false);
        }
        [DispId(1121)]
        public bool SendMoveDeltaEx([In, MarshalAs(UnmanagedType.IDispatch)] ICoord delta, double speed, bool accel, bool decel)
        {
            // Same as SendMoveDelta apart from the caller-chosen accel and decel flags.
            return CNCWrapper.SendMove((int)delta.Units, delta.X, delta.Y, delta.Z, delta.A, delta.B, delta.C, delta.U, delta.V, delta.W, speed, accel, decel);
        }
        [DispId(1122)]
        public bool SendMoveDeltaEx2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units, double speed, bool accel, bool decel)
        {
            return CNCWrapper.SendMove((int)units, x, y, z, a, b, c, u, v, w, speed, accel, decel);
        }

        [DispId(1131)]
        public bool SendMoveDeltaAxis(AxisEnum axis, double delta, double speed, UnitsEnum units)
        {
            // Six-argument overload: axis comes first and units follows speed, so the order
            // differs from the coordinate forms, where units leads.
            return CNCWrapper.SendMove((int)axis, delta, speed, (int)units, false, false);
        }
        [DispId(1141)]
        public bool SendMoveDeltaAxisEx(AxisEnum axis, double delta, double speed, UnitsEnum units, bool accel, bool decel)
        {
            return CNCWrapper.SendMove((int)axis, delta, speed, (int)units, accel, decel);
        }

        [DispId(1151)]
        public bool SendMovePosTime([In, MarshalAs(UnmanagedType.IDispatch)] ICoord posFrom, [In, MarshalAs(UnmanagedType.IDispatch)] ICoord posTo, double time)
        {
            // The time-based moves without a count go through MoveTimer with this object and a
            // count of 1. The Num variants below call the wrapper directly with the caller's
            // count, so a change to one path does not reach the other.
            return MoveTimer.SendMovePosTime(this, posFrom, posTo, time, 1);
        }
        [DispId(1161)]
        public bool SendMovePosTimeNum([In, MarshalAs(UnmanagedType.IDispatch)] ICoord posFrom, [In, MarshalAs(UnmanagedType.IDispatch)] ICoord posTo, double time, int num)
        {
            // As with SendMovePos, only posTo.Units is sent for both endpoints. time and num are
            // passed unchanged.
            return CNCWrapper.SendMoveTimeNum((int)posTo.Units, posFrom.X, posFrom.Y, posFrom.Z, posFrom.A, posFrom.B, posFrom.C, posFrom.U, posFrom.V, posFrom.W,
                                               posTo.X, posTo.Y, posTo.Z, posTo.A, posTo.B, posTo.C, posTo.U, posTo.V, posTo.W, time, num);
        }

        [DispId(1171)]
        public bool SendMoveDeltaTime([In, MarshalAs(UnmanagedType.IDispatch)] ICoord delta, double time)
        {
            // Delegates to MoveTimer with this object and a count of 1, like SendMovePosTime.
            return MoveTimer.SendMoveDeltaTime(this, delta, time, 1);
        }
        [DispId(1181)]
        public bool SendMoveDeltaTimeNum([In, MarshalAs(UnmanagedType.IDispatch)] ICoord delta, double time, int num)
        {
            // Sends delta's unit code and nine values, then time and num, straight to the wrapper.
            return CNCWrapper.SendMoveTimeNum((int)delta.Units, delta.X, delta.Y, delta.Z, delta.A, delta.B, delta.C, delta.U, delta.V, delta.W, time, num);
        }

        [DispId(1201)]
        public bool SendJog(AxisDirEnum axis, double speed, bool step, double stepLen, UnitsEnum units) //Jog axis with direction
        {
            // All five arguments go through unchanged, with the two enums sent as their integer
            // values. stepLen is passed even when step is false.
            return CNCWrapper.SendJog((int)axis, speed, step, stepLen, (int)units);
        }


        //TEST
        [DispId(99900)]
        public ICoord CoordTest
        {
            // The IDispatch attributes on the getter's return value and the setter's parameter
            // make COM exchange the coordinate as an automation object.
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                // Returns the stored instance itself, not a copy, unlike the other coordinate
                // getters, which build a new Coord on each read.
                return __CoordTest;
            }
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set
            {
                // Hands the stored instance and the incoming value to Coord.Copy instead of
                // replacing the field, so objects from earlier gets remain the same object as
                // later ones.
                Coord.Copy(__CoordTest, value);
            }
        }


    }

}
