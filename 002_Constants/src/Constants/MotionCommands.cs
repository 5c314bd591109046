/*
 * Defines the command packet types for a motion controller. All of them except CounterHolder
 * derive from CommandPacket, and most pass a control code read through ResourceLoader to the base
 * constructor. Each packet then fills in its own payload from constructor arguments, from a Move2,
 * or from DefaultUnits.Settings. MotionAxisBase gathers the shared motion state from a Move2:
 * motion kind, plane, feed, start and end speeds and, when asked, start and end positions shifted
 * by the axis offset. It also turns those positions into step counts, and JogAxis, SyncAxis and
 * PositionCalculator build on it. SyncConfig and PositionCalculator do the heaviest arithmetic,
 * turning lengths into rounded step counts with the steps-per-unit setting or an arc's per-axis
 * scales. QueueMonitor counts queued MotionAxisBase entries against a capacity chosen by machine
 * type, and CounterHolder reports that count.
 */
using System;
using System.Collections.Generic;

namespace Constants
{
    internal sealed partial class ResultPayload : CommandPacket
    {
        /// <summary>
        /// The control code is narrowed to byte before the cast to ControlCode, so only the low
        /// eight bits of the loaded integer reach the packet.
        /// </summary>
        public ResultPayload() : base((ControlCode)(byte)ResourceLoader.GetInt32(299980))
        {
        }

        /// <summary>
        /// Chains to this() so the control code is already set when Parse runs over the supplied
        /// bytes.
        /// </summary>
        public ResultPayload(byte[] data) : this()
        {
            Parse(data);
        }
    }

    /// <summary>
    /// Packet carrying a start and an end switch state, taken either from a move or from explicit
    /// arguments.
    /// </summary>
    internal sealed class TrajectoryDescriptor : CommandPacket
    {
        private GCodeDefinitions.SwitchState startState;
        private GCodeDefinitions.SwitchState endState;

        /// <summary>
        /// Immediate is fixed from a loaded value rather than taken from the move. Which switch
        /// state comes from the move depends on move.Kind. For one kind the move supplies the start
        /// state and the end state is a loaded constant; for another kind it is the other way
        /// round. Any other kind leaves both fields at the enum's zero value.
        /// </summary>
        public TrajectoryDescriptor(Move2 move) : base(move, (ControlCode)(byte)ResourceLoader.GetInt32(300020))
        {
            Immediate = ResourceLoader.GetInt32(300024) != 0;
            // Kind is cast to byte before the comparison, so only its low byte takes part.
            if ((byte)move.Kind == ResourceLoader.GetInt32(300028))
            {
                startState = move.Options.StartSwitch;
                endState = (GCodeDefinitions.SwitchState)(byte)ResourceLoader.GetInt32(300032);
            }
            else if ((byte)move.Kind == ResourceLoader.GetInt32(300036))
            {
                startState = (GCodeDefinitions.SwitchState)(byte)ResourceLoader.GetInt32(300040);
                endState = move.Options.EndSwitch;
            }
        }

        /// <summary>
        /// Reads its control code from a different resource entry than the Move2 constructor, and
        /// takes Immediate and both states exactly as given.
        /// </summary>
        public TrajectoryDescriptor(bool immediate, GCodeDefinitions.SwitchState start, GCodeDefinitions.SwitchState end) : base((ControlCode)(byte)ResourceLoader.GetInt32(300044))
        {
            Immediate = immediate;
            startState = start;
            endState = end;
        }

        public GCodeDefinitions.SwitchState StartState
        {
            get { return startState; }
        }

        public GCodeDefinitions.SwitchState EndState
        {
            get { return endState; }
        }
    }

    /// <summary>
    /// The control code, immediate flag and channel all come from the caller, and only SubCode is
    /// fixed from a loaded value. Flag stays zero until it is set.
    /// </summary>
    internal sealed class FlagState : CommandPacket
    {
        private byte flag;

        public FlagState(ControlCode code, bool immediate, int channel) : base(code, immediate, channel)
        {
            SubCode = (byte)ResourceLoader.GetInt32(300052);
        }

        public byte Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }

    internal partial class MotionAxisBase : CommandPacket
    {
        /// <summary>
        /// These fields are protected so that subclasses can overwrite the defaults chosen by the
        /// base constructors, as JogAxis, SyncAxis and PositionCalculator do.
        /// </summary>
        protected bool homed;
        protected bool Enabled;
        protected bool Reversed;
        protected GCodeDefinitions.MotionKind axisKind;
        protected GCodeDefinitions.Plane mode;
        protected Length Velocity;
        protected double ratio;
        protected bool synced;
        protected Length startSpeed;
        protected Length endSpeed;
        protected bool blocked;
        protected bool stopped;
        protected int phase;
        protected int count;
        protected uint tickStart;
        protected uint tickCount;
        protected int delayStart;
        protected int delay;
        protected uint intervalStart;
        protected uint interval;
        private MachinePosition startPosition;
        private MachinePosition endPosition;

        /// <summary>
        /// Code-only constructor: it sets enabled, plane, zero start and end speeds, homed and
        /// reversed from loaded values. No move is involved, so axisKind, Velocity, ratio, synced
        /// and both positions keep their type defaults.
        /// </summary>
        protected MotionAxisBase(ControlCode code) : base(code)
        {
            Enabled = ResourceLoader.GetInt32(301204) != 0;
            mode = (GCodeDefinitions.Plane)(byte)ResourceLoader.GetInt32(301208);
            startSpeed = Length.Zero((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(301212));
            endSpeed = Length.Zero((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(301216));
            homed = ResourceLoader.GetInt32(301220) != 0;
            Enabled = ResourceLoader.GetInt32(301224) != 0;
            Reversed = ResourceLoader.GetInt32(301228) != 0;
        }

        /// <summary>
        /// Applies the same kind of loaded defaults as the code-only constructor, then overwrites
        /// axisKind, mode and Velocity from move.Options. The ratio and synced values are loaded
        /// rather than taken from the move.
        /// </summary>
        protected MotionAxisBase(Move2 move, ControlCode code, bool usePositions) : base(move, code)
        {
            Enabled = ResourceLoader.GetInt32(301232) != 0;
            mode = (GCodeDefinitions.Plane)(byte)ResourceLoader.GetInt32(301236);
            startSpeed = Length.Zero((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(301240));
            endSpeed = Length.Zero((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(301244));
            homed = ResourceLoader.GetInt32(301248) != 0;
            Enabled = ResourceLoader.GetInt32(301252) != 0;
            Reversed = ResourceLoader.GetInt32(301256) != 0;
            axisKind = move.Options.Motion;
            mode = move.Options.Plane;
            Velocity = move.Options.Feed;
            ratio = ResourceLoader.GetDouble(301260);
            synced = ResourceLoader.GetInt32(301268) != 0;
            // Only feed moves supply positions and speeds; for any other move the start and end
            // speeds stay as the zero lengths set above.
            if (move.AsFeedMove != null)
            {
                // Each endpoint goes through DefaultUnits.Transform under the current
                // Transformation_Enabled setting, and then Settings.AxisOffset is added to it. The
                // stored positions are therefore offset machine positions, not raw program
                // coordinates.
                if (usePositions)
                {
                    SetPositions(
                        MachinePosition.Add(DefaultUnits.Transform(move.AsFeedMove.Start, DefaultUnits.Settings.Transformation_Enabled), DefaultUnits.Settings.AxisOffset),
                        MachinePosition.Add(DefaultUnits.Transform(move.AsFeedMove.End, DefaultUnits.Settings.Transformation_Enabled), DefaultUnits.Settings.AxisOffset));
                }
                startSpeed = new Length(move.AsFeedMove.StartSpeed, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(301272));
                // When the feed move's start speed equals a loaded sentinel, a fallback is picked
                // by masking axisKind. One bit pattern selects the rapid speed, a second selects
                // the feed speed, and any other pattern keeps the sentinel speed.
                if ((double)Length.ToScalar(startSpeed) == ResourceLoader.GetDouble(301276))
                {
                    if ((byte)((byte)axisKind & ResourceLoader.GetInt32(301284)) == ResourceLoader.GetInt32(301288))
                    {
                        startSpeed = move.Options.RapidSpeed;
                    }
                    else if ((byte)((byte)axisKind & ResourceLoader.GetInt32(301292)) == ResourceLoader.GetInt32(301296))
                    {
                        startSpeed = move.Options.FeedSpeed;
                    }
                }
                // The end speed is taken straight from the feed move, with no fallback like the
                // one applied to the start speed.
                endSpeed = new Length(move.AsFeedMove.EndSpeed, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(301300));
            }
        }

        public bool IsHomed
        {
            get { return homed; }
            set { homed = value; }
        }

        public bool IsEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public bool IsReversed
        {
            get { return Reversed; }
            set { Reversed = value; }
        }

        public GCodeDefinitions.MotionKind AxisKind
        {
            get { return axisKind; }
        }

        public GCodeDefinitions.Plane Mode
        {
            get { return mode; }
        }

        public Length Speed
        {
            get { return Velocity; }
        }

        public double Ratio
        {
            get { return ratio; }
        }

        public bool Synced
        {
            get { return synced; }
        }

        public Length StartSpeed
        {
            get { return startSpeed; }
        }

        public Length EndSpeed
        {
            get { return endSpeed; }
        }

        public bool Blocked
        {
            get { return blocked; }
        }

        public bool Stopped
        {
            get { return stopped; }
        }

        public int Phase
        {
            get { return phase; }
        }

        public int Count
        {
            get { return count; }
        }

        public uint TickCount
        {
            get { return tickCount; }
        }

        public int Delay
        {
            get { return delay; }
        }

        public uint Interval
        {
            get { return interval; }
        }

        /// <summary>
        /// Private pass-throughs so that StepDelta and EndSteps read the stored endpoints through
        /// one path.
        /// </summary>
        private MachinePosition StoredStart
        {
            get { return startPosition; }
        }

        public MachinePosition StartPosition
        {
            get { return StoredStart; }
        }

        private MachinePosition StoredEnd
        {
            get { return endPosition; }
        }

        public MachinePosition EndPosition
        {
            get { return StoredEnd; }
        }

        /// <summary>
        /// Subtracts the stored start from the stored end, scales the difference by
        /// AxisStepsPerUnit, then converts to a loaded unit. For example, with 200 steps per unit
        /// and an axis going from 1 to 3, that axis's scaled difference is 400.
        /// </summary>
        public MachinePosition StepDelta
        {
            get
            {
                return MachinePosition.Multiply(DefaultUnits.Settings.AxisStepsPerUnit, MachinePosition.Subtract(StoredEnd, StoredStart))
                    .ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(300428));
            }
        }

        /// <summary>
        /// Unlike StepDelta, this scales the absolute end position, so the result includes the axis
        /// offset added when the positions were stored.
        /// </summary>
        public MachinePosition EndSteps
        {
            get
            {
                return MachinePosition.Multiply(DefaultUnits.Settings.AxisStepsPerUnit, StoredEnd)
                    .ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(300432));
            }
        }
    }

    /// <summary>
    /// Jog packet built from the code-only base constructor, so it carries no move data. After the
    /// base defaults are applied it overrides homed, blocked and stopped and sets the start speed
    /// to the given speed.
    /// </summary>
    internal sealed class JogAxis : MotionAxisBase
    {
        public JogAxis(Length speed) : base((ControlCode)(byte)ResourceLoader.GetInt32(301516))
        {
            homed = ResourceLoader.GetInt32(301520) != 0;
            blocked = ResourceLoader.GetInt32(301524) != 0;
            stopped = ResourceLoader.GetInt32(301528) != 0;
            startSpeed = speed;
        }
    }

    /// <summary>
    /// Packet carrying one double parameter, either taken from a move's value operation or passed
    /// in directly.
    /// </summary>
    internal sealed class ScalarParameter : CommandPacket
    {
        protected double parameterValue;

        public ScalarParameter(Move2 move) : base(move, (ControlCode)(byte)ResourceLoader.GetInt32(301576))
        {
            // The value is taken only when it is a boxed double. A boxed int, another type or a
            // null value operation falls through to the loaded default instead of being converted.
            if (move.AsValueOperation != null && move.AsValueOperation.Value is double)
            {
                parameterValue = (double)move.AsValueOperation.Value;
            }
            else
            {
                parameterValue = ResourceLoader.GetDouble(301580);
            }
        }

        /// <summary>
        /// Uses its own control code resource, separate from the Move2 constructor's, and stores
        /// the value unchanged.
        /// </summary>
        public ScalarParameter(double value) : base((ControlCode)(byte)ResourceLoader.GetInt32(301588))
        {
            parameterValue = value;
        }

        public double Value
        {
            get { return parameterValue; }
        }
    }

    /// <summary>
    /// Packet combining a flag byte with an index, an active flag and four caller-supplied bytes.
    /// </summary>
    internal sealed class StatusFlags : CommandPacket
    {
        protected byte flags;
        protected int index;
        protected bool isActive;
        private byte primary;
        private byte secondary;
        private byte tertiary;
        private byte quaternary;

        public StatusFlags(MachineMode machineMode, ToolOrientation orientation, int index, bool active, byte primary, byte secondary, byte tertiary, byte quaternary) : base((ControlCode)(byte)ResourceLoader.GetInt32(301620))
        {
            // Starts from a loaded base byte and ORs in one loaded bit when machineMode matches,
            // and another when orientation matches. Bits are only ever added here, never cleared.
            flags = (byte)ResourceLoader.GetInt32(301624);
            if ((int)machineMode == ResourceLoader.GetInt32(301628))
            {
                flags = (byte)(flags | ResourceLoader.GetInt32(301632));
            }
            if ((int)orientation == ResourceLoader.GetInt32(301636))
            {
                flags = (byte)(flags | ResourceLoader.GetInt32(301640));
            }
            this.index = index;
            isActive = active;
            this.primary = primary;
            this.secondary = secondary;
            this.tertiary = tertiary;
            this.quaternary = quaternary;
        }

        public byte Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }

    /// <summary>
    /// Synchronised motion packet built on the code-only base, so it carries no move data.
    /// </summary>
    internal sealed class SyncAxis : MotionAxisBase
    {
        private AxisMask mask;
        private Length pitch;
        private Length distance;
        private MachinePosition origin;
        private AxisId axis;
        private bool flag;

        public SyncAxis(AxisMask mask, Length speed, Length distance, Length pitch, MachinePosition origin, AxisId axis, bool flag) : base((ControlCode)(byte)ResourceLoader.GetInt32(301892))
        {
            homed = ResourceLoader.GetInt32(301896) != 0;
            blocked = ResourceLoader.GetInt32(301900) != 0;
            stopped = ResourceLoader.GetInt32(301904) != 0;
            this.mask = mask;
            startSpeed = speed;
            this.pitch = pitch;
            this.distance = distance;
            this.origin = origin;
            this.axis = axis;
            this.flag = flag;
            // The positions run from zero to a single unit-length vector built by FromAxis over
            // the mask. The distance, pitch and origin arguments are only stored and play no part
            // in these positions.
            SetPositions(MachinePosition.Zero, MachinePosition.FromAxis(mask, new Length(ResourceLoader.GetDouble(301908), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(301916))));
        }
    }

    /// <summary>
    /// Works out the step counts for synchronised motion: one unit, the travel distance and the
    /// pitch, each along the axes in mask.
    /// </summary>
    internal sealed class SyncConfig : CommandPacket
    {
        private AxisMask mask;
        private Length speed;
        private Length distance;
        private bool primaryFlag;
        private Length pitch;
        private bool secondaryFlag;
        private bool waitIndex;
        private bool changeDirection;
        private bool transformed;
        private MachinePosition unitSteps;
        private int distanceSteps;
        private int pitchSteps;

        public SyncConfig(AxisMask mask, Length speed, Length distance, bool primaryFlag, Length pitch, bool secondaryFlag) : base((ControlCode)(byte)ResourceLoader.GetInt32(302132))
        {
            this.mask = mask;
            this.speed = speed;
            this.distance = distance;
            this.primaryFlag = primaryFlag;
            this.pitch = pitch;
            this.secondaryFlag = secondaryFlag;
            // These settings are copied once at construction, so later changes to
            // DefaultUnits.Settings do not reach an existing packet.
            waitIndex = DefaultUnits.Settings.SyncWaitIndex;
            changeDirection = DefaultUnits.Settings.SyncChangeDirection;
            // A distance or pitch whose raw Value exactly equals its loaded sentinel is replaced
            // by the jog default from settings. The check compares Value directly, without
            // converting units first.
            if (this.distance.Value == ResourceLoader.GetDouble(302136))
            {
                this.distance = DefaultUnits.Settings.JogDistance;
            }
            if (this.pitch.Value == ResourceLoader.GetDouble(302144))
            {
                this.pitch = DefaultUnits.Settings.JogSyncPitch;
            }
            transformed = ResourceLoader.GetInt32(302152) != 0;
            // Step counts are computed only when the machine type differs from one loaded value.
            // For that one type, transformed keeps its loaded default and unitSteps, distanceSteps
            // and pitchSteps stay at their defaults.
            if ((int)DefaultUnits.MachineType != ResourceLoader.GetInt32(302156))
            {
                transformed = DefaultUnits.Settings.Transformation_Enabled;

                Length unit = new Length(ResourceLoader.GetDouble(302160), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302168));
                MachinePosition position = MachinePosition.FromAxis(mask, unit);
                // With the transformation on, the transformed origin is subtracted from the
                // transformed point. What is left is a displacement in transformed space, so any
                // constant shift the transform adds drops out.
                if (transformed)
                {
                    position = MachinePosition.Subtract(
                        DefaultUnits.Transform(position.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302172))),
                        DefaultUnits.Transform(new MachinePosition((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302176))));
                }
                // The unit displacement is scaled by AxisStepsPerUnit and rounded on each axis
                // before the unit conversion, so unitSteps holds whole step counts.
                unitSteps = MachinePosition.Round(MachinePosition.Multiply(DefaultUnits.Settings.AxisStepsPerUnit, position))
                    .ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302180));

                position = MachinePosition.FromAxis(mask, this.distance).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302184));
                if (transformed)
                {
                    position = MachinePosition.Subtract(
                        DefaultUnits.Transform(position.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302188))),
                        DefaultUnits.Transform(new MachinePosition((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302192))));
                }
                // The rounded per-axis step vector for the distance is collapsed to one count
                // through Norm and rounded again.
                MachinePosition steps = MachinePosition.Round(MachinePosition.Multiply(DefaultUnits.Settings.AxisStepsPerUnit, position))
                    .ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302196));
                distanceSteps = (int)NumberHelper.Round(steps.Norm());
                // A distance count at or below a loaded floor is raised to a loaded minimum, which
                // guards against a zero or tiny distance.
                if (distanceSteps <= ResourceLoader.GetInt32(302200))
                {
                    distanceSteps = ResourceLoader.GetInt32(302204);
                }

                // Pitch goes through the same scaling and rounding, but with no transformation
                // step and no minimum.
                position = MachinePosition.FromAxis(mask, this.pitch).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302208));
                steps = MachinePosition.Round(MachinePosition.Multiply(DefaultUnits.Settings.AxisStepsPerUnit, position))
                    .ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302212));
                pitchSteps = (int)NumberHelper.Round(steps.Norm());
            }
        }
    }

    /// <summary>
    /// Converts an arc move into the step-space quantities a controller needs: radius, endpoints,
    /// centre, helix travel, start and end angles and a total step count.
    /// </summary>
    internal sealed class PositionCalculator : MotionAxisBase
    {
        private sbyte direction;
        private double sweep;
        private double radius;
        private int radiusSteps;
        private int endFirstSteps;
        private int endSecondSteps;
        private int centerFirstSteps;
        private int centerSecondSteps;
        private int helixSteps;
        private int startFirstSteps;
        private int startSecondSteps;
        private int endRelativeFirstSteps;
        private int endRelativeSecondSteps;
        private double angleFactor;
        private int endAngle;
        private int startAngle;
        private int angleSpan;
        private int totalSteps;
        private int startExtraA;
        private int startExtraB;
        private int endExtraA;
        private int endExtraB;

        /// <summary>
        /// Whether the base stores positions is decided by a loaded flag, not by the caller.
        /// </summary>
        public PositionCalculator(Move2 move) : base(move, (ControlCode)(byte)ResourceLoader.GetInt32(302388), ResourceLoader.GetInt32(302392) != 0)
        {
            homed = ResourceLoader.GetInt32(302396) != 0;
            Enabled = ResourceLoader.GetInt32(302400) != 0;
            mode = move.Options.Plane;
            direction = move.AsArcMove.Direction;
            sweep = move.AsArcMove.SweepAngle;
            radius = (double)Length.ToScalar(move.AsArcMove.Radius.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302404)));

            Length firstOffset;
            Length secondOffset;
            // Subtracting a loaded base from the plane value gives a plane index. Index 1 and
            // index 2 each select their own pair of axis offsets, and every other value,
            // out-of-range ones included, uses the third pair.
            int planeIndex = (byte)mode - ResourceLoader.GetInt32(302408);
            if (planeIndex == 1)
            {
                firstOffset = DefaultUnits.Settings.AxisOffset.GetAxis((GCodeDefinitions.AXIS)(ushort)ResourceLoader.GetInt32(302424));
                secondOffset = DefaultUnits.Settings.AxisOffset.GetAxis((GCodeDefinitions.AXIS)(ushort)ResourceLoader.GetInt32(302428));
            }
            else if (planeIndex == 2)
            {
                firstOffset = DefaultUnits.Settings.AxisOffset.GetAxis((GCodeDefinitions.AXIS)(ushort)ResourceLoader.GetInt32(302436));
                secondOffset = DefaultUnits.Settings.AxisOffset.GetAxis((GCodeDefinitions.AXIS)(ushort)ResourceLoader.GetInt32(302440));
            }
            else
            {
                firstOffset = DefaultUnits.Settings.AxisOffset.GetAxis((GCodeDefinitions.AXIS)(ushort)ResourceLoader.GetInt32(302412));
                secondOffset = DefaultUnits.Settings.AxisOffset.GetAxis((GCodeDefinitions.AXIS)(ushort)ResourceLoader.GetInt32(302416));
            }

            var arc = move.AsArcMove;
            // The radius is measured from whichever arc point the move marks: the end point or the
            // start point. Each offset from the centre is scaled per axis, raised to a loaded
            // power, summed, square-rooted and rounded.
            if (arc.RadiusFromEnd)
            {
                Length dx = Length.Subtract(arc.EndFirst, arc.CenterFirst).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302448));
                double first = Math.Pow(arc.FirstScale * dx.Value, ResourceLoader.GetDouble(302452));
                Length dy = Length.Subtract(arc.EndSecond, arc.CenterSecond).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302460));
                radiusSteps = (int)NumberHelper.Round(Math.Sqrt(first + Math.Pow(arc.SecondScale * dy.Value, ResourceLoader.GetDouble(302464))));
            }
            else
            {
                Length dx = Length.Subtract(arc.StartFirst, arc.CenterFirst).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302472));
                double first = Math.Pow(arc.FirstScale * dx.Value, ResourceLoader.GetDouble(302476));
                Length dy = Length.Subtract(arc.StartSecond, arc.CenterSecond).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302484));
                radiusSteps = (int)NumberHelper.Round(Math.Sqrt(first + Math.Pow(arc.SecondScale * dy.Value, ResourceLoader.GetDouble(302488))));
            }

            // Only the absolute end coordinates have the plane's axis offsets added. The centre
            // and the centre-relative start and end values are not offset, because the offset
            // would cancel out in those differences.
            endFirstSteps = (int)NumberHelper.Round(arc.FirstScale * Length.Add(arc.EndFirst, firstOffset).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302496)).Value);
            endSecondSteps = (int)NumberHelper.Round(arc.SecondScale * Length.Add(arc.EndSecond, secondOffset).ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302500)).Value);
            centerFirstSteps = (int)NumberHelper.Round(arc.FirstScale * arc.CenterFirst.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302504)).Value);
            centerSecondSteps = (int)NumberHelper.Round(arc.SecondScale * arc.CenterSecond.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302508)).Value);
            // Differences are taken in converted units before scaling, so each relative coordinate
            // is rounded only once.
            startFirstSteps = (int)NumberHelper.Round(arc.FirstScale * (arc.StartFirst.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302512)).Value
                - arc.CenterFirst.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302516)).Value));
            startSecondSteps = (int)NumberHelper.Round(arc.SecondScale * (arc.StartSecond.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302520)).Value
                - arc.CenterSecond.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302524)).Value));
            endRelativeFirstSteps = (int)NumberHelper.Round(arc.FirstScale * (arc.EndFirst.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302528)).Value
                - arc.CenterFirst.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302532)).Value));
            endRelativeSecondSteps = (int)NumberHelper.Round(arc.SecondScale * (arc.EndSecond.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302536)).Value
                - arc.CenterSecond.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302540)).Value));
            // Helix travel is the scaled change on the third axis between start and end, so it is
            // zero for a flat arc.
            helixSteps = (int)NumberHelper.Round(arc.ThirdScale * (arc.EndThird.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302544)).Value
                - arc.StartThird.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(302548)).Value));

            // The angle factor grows in proportion to radiusSteps, so larger arcs get more steps
            // per angle unit.
            angleFactor = radiusSteps * Math.Sqrt(ResourceLoader.GetDouble(302552)) / ResourceLoader.GetDouble(302560);

            LimitBlock.LimitKind startKind;
            LimitBlock.LimitKind endKind;
            double startRemainderA, startRemainderB, endRemainderA, endRemainderB;
            // The start and end points, both relative to the centre, are each turned into an angle
            // in step units. Each call also returns a limit kind, two remainders and two extra
            // counts that the totals below depend on.
            startAngle = LimitBlock.ComputeAngleSteps(angleFactor, startFirstSteps, startSecondSteps, radiusSteps, direction,
                out startKind, out startRemainderA, out startRemainderB, out startExtraA, out startExtraB, ResourceLoader.GetInt32(302568) != 0);
            endAngle = LimitBlock.ComputeAngleSteps(angleFactor, endRelativeFirstSteps, endRelativeSecondSteps, radiusSteps, direction,
                out endKind, out endRemainderA, out endRemainderB, out endExtraA, out endExtraB, ResourceLoader.GetInt32(302572) != 0);

            // A negative span is wrapped by adding a loaded amount. For one direction a span above
            // a loaded threshold is then replaced by its complement, so the span follows the arc's
            // direction of travel.
            angleSpan = endAngle - startAngle;
            if (angleSpan < ResourceLoader.GetInt32(302576))
            {
                angleSpan += ResourceLoader.GetInt32(302580);
            }
            if (angleSpan > ResourceLoader.GetInt32(302584) && direction < ResourceLoader.GetInt32(302588))
            {
                angleSpan = ResourceLoader.GetInt32(302592) - angleSpan;
            }
            // When the start and end points coincide on a real radius and the sweep exceeds a
            // loaded threshold, the span is forced to a loaded value: a closed arc that would
            // otherwise give a zero span.
            if (startFirstSteps == endRelativeFirstSteps && startSecondSteps == endRelativeSecondSteps && radiusSteps > ResourceLoader.GetInt32(302596))
            {
                if (sweep > ResourceLoader.GetDouble(302600))
                {
                    angleSpan = ResourceLoader.GetInt32(302608);
                }
            }

            // The total is the scaled span plus the span itself. For example, a span of 10 with a
            // factor of 2.5 gives round(25) + 10 = 35.
            totalSteps = (int)NumberHelper.Round(angleSpan * angleFactor) + angleSpan;
            // Depending on each limit kind, the matching start remainder is added and the matching
            // end remainder subtracted. A kind matching neither loaded value leaves the total
            // unchanged.
            if ((int)startKind == ResourceLoader.GetInt32(302612))
            {
                totalSteps += (int)NumberHelper.Round(startRemainderA);
            }
            else if ((int)startKind == ResourceLoader.GetInt32(302616))
            {
                totalSteps += (int)NumberHelper.Round(startRemainderB);
            }
            if ((int)endKind == ResourceLoader.GetInt32(302620))
            {
                totalSteps -= (int)NumberHelper.Round(endRemainderA);
            }
            else if ((int)endKind == ResourceLoader.GetInt32(302624))
            {
                totalSteps -= (int)NumberHelper.Round(endRemainderB);
            }
            // If the total falls below a loaded floor, the span is reset to a loaded value, and
            // only the scaled term round(span × factor) is added on top of the current total.
            if (totalSteps < ResourceLoader.GetInt32(302628))
            {
                angleSpan = ResourceLoader.GetInt32(302632);
                totalSteps += (int)NumberHelper.Round(angleSpan * angleFactor);
            }
        }
    }

    /// <summary>
    /// Wraps a QueueMonitor that is created in the constructor, so Count can always read it.
    /// </summary>
    internal sealed class CounterHolder
    {
        private bool active;
        private QueueMonitor queue;
        private int counter;

        public CounterHolder()
        {
            active = ResourceLoader.GetInt32(302664) != 0;
            queue = new QueueMonitor();
        }

        public int Count
        {
            get { return queue.Size; }
        }
    }

    /// <summary>
    /// Tracks queued axis packets against a capacity chosen by machine type, one loaded value for a
    /// single type and another for all the rest. The entries list starts empty.
    /// </summary>
    internal sealed class QueueMonitor : CommandPacket
    {
        private const int MaxEntries = 10;
        protected GCodeDefinitions.MotionKind limit;
        protected bool paused;
        protected bool full;
        protected bool empty;
        private List<MotionAxisBase> entries;

        public QueueMonitor() : base((ControlCode)(byte)ResourceLoader.GetInt32(303468))
        {
            if ((int)DefaultUnits.MachineType == ResourceLoader.GetInt32(303472))
            {
                Capacity = ResourceLoader.GetInt32(303476);
            }
            else
            {
                Capacity = ResourceLoader.GetInt32(303480);
            }
            full = ResourceLoader.GetInt32(303484) != 0;
            entries = new List<MotionAxisBase>();
        }

        public GCodeDefinitions.MotionKind Limit
        {
            get { return limit; }
        }

        public bool IsPaused
        {
            get { return paused; }
            set { paused = value; }
        }

        public bool IsFull
        {
            get { return full; }
            set { full = value; }
        }

        public bool IsEmpty
        {
            get { return empty; }
        }

        /// <summary>
        /// Both limits use integer division, so fractions are cut off. A paused queue gets its own
        /// limit, with an extra term picked by whether capacity equals a loaded value. The
        /// comparison result, 1 below the limit and 0 otherwise, is then matched against a loaded
        /// value, so that value decides which side of the limit counts as having room.
        /// </summary>
        public bool HasRoom
        {
            get
            {
                int capacity = Capacity;
                if (paused)
                {
                    int pausedLimit = (capacity - ResourceLoader.GetInt32(303032) - ResourceLoader.GetInt32(303036)) / ResourceLoader.GetInt32(303040)
                        + (capacity == ResourceLoader.GetInt32(303044) ? ResourceLoader.GetInt32(303052) : ResourceLoader.GetInt32(303048));
                    return (entries.Count < pausedLimit ? 1 : 0) == ResourceLoader.GetInt32(303056);
                }
                int runningLimit = (capacity - ResourceLoader.GetInt32(303060)) / ResourceLoader.GetInt32(303064);
                return (entries.Count < runningLimit ? 1 : 0) == ResourceLoader.GetInt32(303068);
            }
        }

        /// <summary>
        /// Reports how many entries are queued; the empty and full flags are stored separately and
        /// are not derived from this count.
        /// </summary>
        public int Size
        {
            get { return entries.Count; }
        }
    }

    internal sealed partial class ProfileSequence : CommandPacket
    {
        protected ProfileFlags tracking;
        protected GCodeDefinitions.SwitchState[] points;
        protected byte mode;
        protected int index;
        protected double start;
        protected double end;
        protected byte[] data;
        protected GCodeDefinitions.SwitchState[] segments;

        /// <summary>
        /// Tracking is set before InitializeStates runs, so that call sees the requested flags.
        /// </summary>
        public ProfileSequence(bool immediate, ProfileFlags flags) : base((ControlCode)(byte)ResourceLoader.GetInt32(303960))
        {
            Immediate = immediate;
            tracking = flags;
            InitializeStates();
        }

        public ProfileFlags Tracking
        {
            get { return tracking; }
            set { tracking = value; }
        }

        /// <summary>
        /// The arrays are returned by reference, so callers can change elements in place.
        /// </summary>
        public GCodeDefinitions.SwitchState[] Points
        {
            get { return points; }
        }

        public byte Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public double Start
        {
            get { return start; }
            set { start = value; }
        }

        public double End
        {
            get { return end; }
            set { end = value; }
        }

        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        public GCodeDefinitions.SwitchState[] Segments
        {
            get { return segments; }
        }

        /// <summary>
        /// The enum is not marked [Flags], and Option3 has the same numeric value as Option1 and
        /// Option2 combined.
        /// </summary>
        internal enum ProfileFlags : int
        {
            Undefined = -1,
            None = 0,
            Option1 = 1,
            Option2 = 2,
            Option3 = 3,
            Option4 = 4,
            Option8 = 8,
            Option16 = 16,
            Option32 = 32,
            Option64 = 64,
        }
    }

    /// <summary>
    /// Stores the target position and axis option exactly as given.
    /// </summary>
    internal sealed class TargetCommand : CommandPacket
    {
        protected MachinePosition target;
        protected AxisId option;

        public TargetCommand(MachinePosition target, AxisId option) : base((ControlCode)(byte)ResourceLoader.GetInt32(304092))
        {
            this.target = target;
            this.option = option;
        }

        public MachinePosition Target
        {
            get { return target; }
        }

        public AxisId Option
        {
            get { return option; }
        }
    }

    /// <summary>
    /// Like the other state packets that follow, this one carries only its own control code.
    /// </summary>
    internal sealed class StopCommand : CommandPacket
    {
        public StopCommand() : base((ControlCode)(byte)ResourceLoader.GetInt32(304308))
        {
        }
    }

    internal sealed class PauseState : CommandPacket
    {
        public PauseState() : base((ControlCode)(byte)ResourceLoader.GetInt32(304732))
        {
        }
    }

    internal sealed class ResetState : CommandPacket
    {
        public ResetState() : base((ControlCode)(byte)ResourceLoader.GetInt32(305268))
        {
        }
    }

    internal sealed class HomeState : CommandPacket
    {
        public HomeState() : base((ControlCode)(byte)ResourceLoader.GetInt32(305504))
        {
        }
    }

    internal sealed class ErrorState : CommandPacket
    {
        public ErrorState() : base((ControlCode)(byte)ResourceLoader.GetInt32(305972))
        {
        }
    }

    internal sealed class AlarmState : CommandPacket
    {
        public AlarmState() : base((ControlCode)(byte)ResourceLoader.GetInt32(306288))
        {
        }
    }

    /// <summary>
    /// Copies the transformation setting at construction, so later changes to the setting are not
    /// reflected in this packet.
    /// </summary>
    internal sealed class TransformState : CommandPacket
    {
        private bool transformationEnabled;

        public TransformState() : base((ControlCode)(byte)ResourceLoader.GetInt32(306536))
        {
            transformationEnabled = DefaultUnits.Settings.Transformation_Enabled;
        }
    }

    internal sealed class IdleState : CommandPacket
    {
        public IdleState() : base((ControlCode)(byte)ResourceLoader.GetInt32(306648))
        {
        }
    }

    internal sealed class ToggleState2 : CommandPacket
    {
        private bool first;
        private bool second;

        /// <summary>
        /// Both flags are stored as given, with no further checks.
        /// </summary>
        public ToggleState2(bool first, bool second) : base((ControlCode)(byte)ResourceLoader.GetInt32(306668))
        {
            this.first = first;
            this.second = second;
        }
    }

    internal sealed class DirectionState : CommandPacket
    {
        private DirectionMode mode;
        private Length distance;

        public DirectionState(DirectionMode mode, Length distance) : base((ControlCode)(byte)ResourceLoader.GetInt32(307296))
        {
            this.mode = mode;
            this.distance = distance;
        }

        /// <summary>
        /// Being [Flags], Forward and Reverse can be combined into the value 3.
        /// </summary>
        [Flags]
        public enum DirectionMode : int
        {
            None = 0,
            Forward = 1,
            Reverse = 2,
        }
    }

    internal sealed class LimitState : CommandPacket
    {
        private bool checkLimits;

        /// <summary>
        /// Copies the limit-check option from the move at construction.
        /// </summary>
        public LimitState(Move2 move) : base(move, (ControlCode)(byte)ResourceLoader.GetInt32(307316))
        {
            checkLimits = move.Options.CheckLimits;
        }
    }

    internal sealed class TimedMove : CommandPacket
    {
        private GCodeDefinitions.SpindleDirection direction;
        private double speed;

        /// <summary>
        /// Immediate is fixed from a loaded value, while the spindle direction and speed come from
        /// the move's options.
        /// </summary>
        public TimedMove(Move2 move) : base(move, (ControlCode)(byte)ResourceLoader.GetInt32(307896))
        {
            Immediate = ResourceLoader.GetInt32(307900) != 0;
            direction = move.Options.SpindleDirection;
            speed = move.Options.SpindleSpeed;
        }

        /// <summary>
        /// Uses a different control code resource than the Move2 constructor, and takes Immediate,
        /// direction and speed directly.
        /// </summary>
        public TimedMove(bool immediate, GCodeDefinitions.SpindleDirection direction, double speed) : base((ControlCode)(byte)ResourceLoader.GetInt32(307904))
        {
            Immediate = immediate;
            this.direction = direction;
            this.speed = speed;
        }

        public GCodeDefinitions.SpindleDirection Direction
        {
            get { return direction; }
        }

        public double Speed
        {
            get { return speed; }
        }

        public enum InterpolationKind : int
        {
            None = 0,
            Linear = 1,
            Quadratic = 2,
            Cubic = 3,
        }
    }

    internal sealed class OffsetState : CommandPacket
    {
        protected int offset;

        /// <summary>
        /// The channel comes from the caller, but the immediate flag is fixed from a loaded value.
        /// </summary>
        public OffsetState(int offset, int channel) : base((ControlCode)(byte)ResourceLoader.GetInt32(307932), ResourceLoader.GetInt32(307936) != 0, channel)
        {
            this.offset = offset;
        }

        public int Offset
        {
            get { return offset; }
        }
    }

    internal sealed class EnableState : CommandPacket
    {
        private bool enabled;

        /// <summary>
        /// Stores only the enabled flag beside its control code.
        /// </summary>
        public EnableState(bool enabled) : base((ControlCode)(byte)ResourceLoader.GetInt32(307952))
        {
            this.enabled = enabled;
        }
    }

    internal sealed class PolarityState : CommandPacket
    {
        private bool inverted;

        /// <summary>
        /// Both the immediate flag and the polarity come from the caller.
        /// </summary>
        public PolarityState(bool immediate, bool inverted) : base((ControlCode)(byte)ResourceLoader.GetInt32(307968))
        {
            Immediate = immediate;
            this.inverted = inverted;
        }
    }
}
