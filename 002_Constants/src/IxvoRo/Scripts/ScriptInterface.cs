using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IxvoRo.Scripts
{
    /// <summary>
    /// Describes the actual machine state
    /// </summary>
    [ComVisible(true)]
    public class State
    {
        private UnitsEnum _Units;
        private Double _X;
        private Double _Y;
        private Double _Z;
        private Double _A;
        private Double _B;
        private Double _C;
        private Double _U;
        private Double _V;
        private Double _W;

        private Double _FeedRate;
        private Double _TraverseRate;
        private Boolean _Flood;
        private Boolean _Mist;
        private Boolean _SpindleCW;
        private Boolean _SpindleCCW;

        public State() { }

        /// <summary>
        /// Gets the current units setting
        /// </summary>
        public UnitsEnum Units
        {
            get { return this._Units; }
        }
        /// <summary>
        /// Gets the actual X position by the current units
        /// </summary>
        public Double X
        {
            get { return this._X; }
        }
        /// <summary>
        /// Gets the actual Y position by the current units
        /// </summary>
        public Double Y
        {
            get { return this._Y; }
        }
        /// <summary>
        /// Gets the actual Z position by the current units
        /// </summary>
        public Double Z
        {
            get { return this._Z; }
        }
        /// <summary>
        /// Gets the actual A position by the current units
        /// </summary>
        public Double A
        {
            get { return this._A; }
        }
        /// <summary>
        /// Gets the actual B position by the current units
        /// </summary>
        public Double B
        {
            get { return this._B; }
        }
        /// <summary>
        /// Gets the actual C position by the current units
        /// </summary>
        public Double C
        {
            get { return this._C; }
        }
        /// <summary>
        /// Gets the actual U position by the current units
        /// </summary>
        public Double U
        {
            get { return this._U; }
        }
        /// <summary>
        /// Gets the actual V position by the current units
        /// </summary>
        public Double V
        {
            get { return this._V; }
        }
        /// <summary>
        /// Gets the actual W position by the current units
        /// </summary>
        public Double W
        {
            get { return this._W; }
        }
        /// <summary>
        /// Gets the actual feed rate by the current units
        /// </summary>
        public Double FeedRate
        {
            get { return this._FeedRate; }
        }
        /// <summary>
        /// Gets the actual traverse rate by the current units
        /// </summary>
        public Double TraverseRate
        {
            get { return this._TraverseRate; }
        }
        /// <summary>
        /// Gets the actual flood state (TRUE, if coolant is enabled)
        /// </summary>
        public Boolean Flood
        {
            get { return this._Flood; }
        }
        /// <summary>
        /// Gets the actual mist state (TRUE, if mist is enabled)
        /// </summary>
        public Boolean Mist
        {
            get { return this._Mist; }
        }
        /// <summary>
        /// Gets the actual spindle state (TRUE, if clockwise rotation is set)
        /// </summary>
        public Boolean SpindleCW
        {
            get { return this._SpindleCW; }
        }
        /// <summary>
        /// Gets the actual spindle state (TRUE, if counter-clockwise rotation is set)
        /// </summary>
        public Boolean SpindleCCW
        {
            get { return this._SpindleCCW; }
        }

        internal void LoadFromSource()
        {
            this._Units = (UnitsEnum)global::Constants.DefaultUnits.Current;
            _X = global::Constants.DefaultUnits.Position.GetX(global::Constants.DefaultUnits.Current);
            _Y = global::Constants.DefaultUnits.Position.GetY(global::Constants.DefaultUnits.Current);
            _Z = global::Constants.DefaultUnits.Position.GetZ(global::Constants.DefaultUnits.Current);
            _A = global::Constants.DefaultUnits.Position.GetA(global::Constants.DefaultUnits.Current);
            _B = global::Constants.DefaultUnits.Position.GetB(global::Constants.DefaultUnits.Current);
            _C = global::Constants.DefaultUnits.Position.GetC(global::Constants.DefaultUnits.Current);
            _U = global::Constants.DefaultUnits.Position.GetU(global::Constants.DefaultUnits.Current);
            _V = global::Constants.DefaultUnits.Position.GetV(global::Constants.DefaultUnits.Current);
            _W = global::Constants.DefaultUnits.Position.GetW(global::Constants.DefaultUnits.Current);
            _FeedRate = (Double)(global::Constants.DefaultUnits.SpeedOverride ? global::Constants.DefaultUnits.SpeedOverrideValue : global::Constants.DefaultUnits.Settings.Feed).ConvertTo(global::Constants.DefaultUnits.Current);
            _TraverseRate = (Double)(global::Constants.DefaultUnits.SpeedOverride & (global::Constants.DefaultUnits.Settings.SpeedOverrideFeedOnly ? 1 : 0) == global::Constants.ResourceLoader.GetInt32(340412) ? global::Constants.DefaultUnits.SpeedOverrideValue : global::Constants.DefaultUnits.Settings.Traverse).ConvertTo(global::Constants.DefaultUnits.Current);
            _Flood = (Byte)global::Constants.DefaultUnits.Flood == global::Constants.ResourceLoader.GetInt32(340416);
            _Mist = (Byte)global::Constants.DefaultUnits.Mist == global::Constants.ResourceLoader.GetInt32(340420);
            _SpindleCW = (Byte)global::Constants.DefaultUnits.Spindle == global::Constants.ResourceLoader.GetInt32(340424);
            _SpindleCCW = (Byte)global::Constants.DefaultUnits.Spindle == global::Constants.ResourceLoader.GetInt32(340428);
        }
    }

    /// <summary>
    /// Describes a new command to be executed by the machine
    /// </summary>
    [ComVisible(true)]
    public class Cmd
    {
        private UnitsEnum _Units;

        private AxisEnum _AxisChangeValue;
        private Double _X;
        private Double _Y;
        private Double _Z;
        private Double _A;
        private Double _B;
        private Double _C;
        private Double _U;
        private Double _V;
        private Double _W;

        private MotionEnum _Speed;
        private Double _FeedRate;
        private Boolean _FeedRateChange;
        private Double _TraverseRate;
        private Boolean _TraverseRateChange;
        private Boolean _Flood;
        private Boolean _FloodChange;
        private Boolean _Mist;
        private Boolean _MistChange;
        private Boolean _SpindleCW;
        private Boolean _SpindleCCW;
        private Double _SpindleSpeed;
        private Boolean _SpindleChange;
        private Double _Dwell;
        private Boolean _DwellChange;

        private Boolean _StartExec;

        private Cmd()
        {
        }
        /// <summary>
        /// Creates a new instance by the desired command
        /// </summary>
        /// <param name="cmd">Command to create from</param>
        public Cmd(Cmd cmd)
            : this()
        {
            this.CopyFrom(cmd);
        }
        internal Cmd(global::Constants.Move2 state)
            : this()
        {
            this.CopyFrom(state);
        }
        /// <summary>
        /// Creates a new instance by the desired machine state
        /// </summary>
        /// <param name="state">Machine state to create from</param>
        public Cmd(State state)
            : this()
        {
            this.CopyFrom(state);
        }

        /// <summary>
        /// Gets the current units
        /// </summary>
        public UnitsEnum Units
        {
            get { return this._Units; }
        }
        /// <summary>
        /// Gets which axis to change
        /// </summary>
        public AxisEnum AxisChangeValue
        {
            get { return this._AxisChangeValue; }
        }
        /// <summary>
        /// Gets or sets the X axis position by the set units
        /// </summary>
        public Double X
        {
            get { return this._X; }
            set { _X = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340432)); }
        }
        /// <summary>
        /// Gets or sets the Y axis position by the set units
        /// </summary>
        public Double Y
        {
            get { return this._Y; }
            set { _Y = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340436)); }
        }
        /// <summary>
        /// Gets or sets the Z axis position by the set units
        /// </summary>
        public Double Z
        {
            get { return this._Z; }
            set { _Z = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340440)); }
        }
        /// <summary>
        /// Gets or sets the A axis position by the set units
        /// </summary>
        public Double A
        {
            get { return this._A; }
            set { _A = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340444)); }
        }
        /// <summary>
        /// Gets or sets the B axis position by the set units
        /// </summary>
        public Double B
        {
            get { return this._B; }
            set { _B = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340448)); }
        }
        /// <summary>
        /// Gets or sets the C axis position by the set units
        /// </summary>
        public Double C
        {
            get { return this._C; }
            set { _C = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340452)); }
        }
        /// <summary>
        /// Gets or sets the U axis position by the set units
        /// </summary>
        public Double U
        {
            get { return this._U; }
            set { _U = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340456)); }
        }
        /// <summary>
        /// Gets or sets the V axis position by the set units
        /// </summary>
        public Double V
        {
            get { return this._V; }
            set { _V = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340460)); }
        }
        /// <summary>
        /// Gets or sets the W axis position by the set units
        /// </summary>
        public Double W
        {
            get { return this._W; }
            set { _W = value; this._AxisChangeValue = (AxisEnum)((UInt16)this._AxisChangeValue | global::Constants.ResourceLoader.GetInt32(340464)); }
        }
        /// <summary>
        /// Gets the change state of the axis positions
        /// </summary>
        public Boolean AxisChange
        {
            get { return ((UInt16)this._AxisChangeValue == global::Constants.ResourceLoader.GetInt32(340468) ? 1 : 0) == global::Constants.ResourceLoader.GetInt32(340472); }
        }
        /// <summary>
        /// Gets or sets the movement method
        /// </summary>
        public MotionEnum Speed
        {
            get { return this._Speed; }
            set { _Speed = value; }
        }
        /// <summary>
        /// Turns on feed mode
        /// </summary>
        public void UseFeedRate()
        {
            _Speed = (MotionEnum)global::Constants.ResourceLoader.GetInt32(340476);
        }
        /// <summary>
        /// Turns on traverse mode
        /// </summary>
        public void UseTraverseRate()
        {
            _Speed = (MotionEnum)global::Constants.ResourceLoader.GetInt32(340480);
        }
        /// <summary>
        /// Gets or sets the Feed rate by the current units
        /// </summary>
        public Double FeedRate
        {
            get { return this._FeedRate; }
            set { _FeedRate = value; _FeedRateChange = true; }
        }
        /// <summary>
        /// gets the feed rate was set
        /// </summary>
        public Boolean FeedRateChange
        {
            get { return _FeedRateChange; }
        }
        /// <summary>
        /// Gets or sets the Traverse rate by the current units
        /// </summary>
        public Double TraverseRate
        {
            get { return this._TraverseRate; }
            set { _TraverseRate = value; _TraverseRateChange = true; }
        }
        /// <summary>
        /// gets the traverse rate was set
        /// </summary>
        public Boolean TraverseRateChange
        {
            get { return _TraverseRateChange; }
        }
        /// <summary>
        /// Gets or sets the flood state
        /// </summary>
        public Boolean Flood
        {
            get { return this._Flood; }
            set { _Flood = value; _FloodChange = true; }
        }
        /// <summary>
        /// gets the flood state was set
        /// </summary>
        public Boolean FloodChange
        {
            get { return _FloodChange; }
        }
        /// <summary>
        /// Gets or sets the mist state
        /// </summary>
        public Boolean Mist
        {
            get { return this._Mist; }
            set { _Mist = value; _MistChange = true; }
        }
        /// <summary>
        /// gets the mist state was set
        /// </summary>
        public Boolean MistChange
        {
            get { return _MistChange; }
        }
        /// <summary>
        /// Gets or sets the spindle rotation state
        /// </summary>
        public Boolean SpindleCW
        {
            get { return this._SpindleCW; }
            set { _SpindleCW = value; _SpindleChange = true; }
        }
        /// <summary>
        /// Gets or sets the spindle rotation state
        /// </summary>
        public Boolean SpindleCCW
        {
            get { return this._SpindleCCW; }
            set { _SpindleCCW = value; _SpindleChange = true; }
        }
        /// <summary>
        /// Gets or sets the spindle RPM
        /// </summary>
        public Double SpindleSpeed
        {
            get { return this._SpindleSpeed; }
            set { _SpindleSpeed = value; _SpindleChange = true; }
        }
        /// <summary>
        /// gets the spindle state was set
        /// </summary>
        public Boolean SpindleChange
        {
            get { return _SpindleChange; }
        }
        /// <summary>
        /// Gets or sets the dwell time
        /// </summary>
        public Double Dwell
        {
            get { return this._Dwell; }
            set { _Dwell = value; _DwellChange = true; }
        }
        /// <summary>
        /// gets the dwell was set
        /// </summary>
        public Boolean DwellChange
        {
            get { return _DwellChange; }
        }
        /// <summary>
        /// Returns the status of the start command
        /// </summary>
        public Boolean StartExec
        {
            get { return _StartExec; }
        }

        /// <summary>
        /// Flags use to start execution of this command
        /// </summary>
        public void Start()
        {
            this._StartExec = true;
        }

        /// <summary>
        /// Creates a new copy of this command instance
        /// </summary>
        /// <returns></returns>
        public Cmd Create()
        {
            Cmd copy = new Cmd();
            copy.CopyFrom(this);
            return copy;
        }
        /// <summary>
        /// Copies all values from the desired state
        /// </summary>
        /// <param name="state">State to copy from</param>
        public void CopyFrom(State state)
        {
            _Units = state.Units;
            _X = state.X;
            _Y = state.Y;
            _Z = state.Z;
            _A = state.A;
            _B = state.B;
            _C = state.C;
            _U = state.U;
            _V = state.V;
            _W = state.W;
            _FeedRate = state.FeedRate;
            _TraverseRate = state.TraverseRate;
            _Flood = state.Flood;
            _Mist = state.Mist;
            _SpindleCW = state.SpindleCW;
            _SpindleCCW = state.SpindleCCW;
            _SpindleSpeed = global::Constants.ResourceLoader.GetDouble(340520);
            _Dwell = global::Constants.ResourceLoader.GetDouble(340528);
        }
        internal void CopyFrom(global::Constants.Move2 state)
        {
            _Units = (UnitsEnum)state.Options.Units;
            _X = state.path.GetX(state.Options.Units);
            _Y = state.path.GetY(state.Options.Units);
            _Z = state.path.GetZ(state.Options.Units);
            _A = state.path.GetA(state.Options.Units);
            _B = state.path.GetB(state.Options.Units);
            _C = state.path.GetC(state.Options.Units);
            _U = state.path.GetU(state.Options.Units);
            _V = state.path.GetV(state.Options.Units);
            _W = state.path.GetW(state.Options.Units);
            if (state.IsTraverse)
            {
                _Speed = (MotionEnum)global::Constants.ResourceLoader.GetInt32(340536);
            }
            else
            {
                _Speed = (MotionEnum)global::Constants.ResourceLoader.GetInt32(340540);
            }
            _FeedRate = (global::System.Double)state.Options.FeedSpeed;
            _TraverseRate = (global::System.Double)state.Options.RapidSpeed;
            _Flood = (Byte)state.Options.Flood == global::Constants.ResourceLoader.GetInt32(340544);
            _Mist = (Byte)state.Options.Mist == global::Constants.ResourceLoader.GetInt32(340548);
            _SpindleCW = (Byte)state.Options.SpindleDirection == global::Constants.ResourceLoader.GetInt32(340552);
            _SpindleCCW = (Byte)state.Options.SpindleDirection == global::Constants.ResourceLoader.GetInt32(340556);
            _SpindleSpeed = state.Options.SpindleSpeed;
            _Dwell = global::Constants.ResourceLoader.GetDouble(340560);
        }
        /// <summary>
        /// Copies all values from the desired commmand
        /// </summary>
        /// <param name="cmd">Command to copy from</param>
        public void CopyFrom(Cmd cmd)
        {
            _Units = cmd._Units;
            _AxisChangeValue = cmd._AxisChangeValue;
            _X = cmd._X;
            _Y = cmd._Y;
            _Z = cmd._Z;
            _A = cmd._A;
            _B = cmd._B;
            _C = cmd._C;
            _U = cmd._U;
            _V = cmd._V;
            _W = cmd._W;
            _Speed = cmd._Speed;
            _FeedRate = cmd._FeedRate;
            _FeedRateChange = cmd._FeedRateChange;
            _TraverseRate = cmd._TraverseRate;
            _TraverseRateChange = cmd._TraverseRateChange;
            _Flood = cmd._Flood;
            _FloodChange = cmd._FloodChange;
            _Mist = cmd._Mist;
            _MistChange = cmd._MistChange;
            _SpindleCW = cmd._SpindleCW;
            _SpindleCCW = cmd._SpindleCCW;
            _SpindleSpeed = cmd._SpindleSpeed;
            _SpindleChange = cmd._SpindleChange;
            _Dwell = cmd._Dwell;
            _DwellChange = cmd._DwellChange;
            _StartExec = cmd._StartExec;
        }
    }
    /// <summary>
    /// Describes multiple commands
    /// </summary>
    [ComVisible(true)]
    public class CmdBuffer
    {
        private List<Cmd> _List = new List<Cmd>();
        /// <summary>
        /// Creates a new instance
        /// </summary>
        public CmdBuffer()
        {
        }
        /// <summary>
        /// Adds a new command to the buffer
        /// </summary>
        /// <param name="cmd">Command to add</param>
        public void Add(Cmd cmd)
        {
            _List.Add(cmd);
        }
        /// <summary>
        /// Gets the number of commands in the buffer
        /// </summary>
        public int Count
        {
            get { return _List.Count; }
        }
        /// <summary>
        /// Gets the desired command from the buffer
        /// </summary>
        /// <param name="index">Index of the desired command</param>
        /// <returns>The desired command</returns>
        public Cmd this[int index]
        {
            get { return _List[index]; }
        }
    }
}
