/*
 * Bundles the nine numbered per-axis settings into MachinePosition and Vector3 values, each tagged
 * with a unit and, for most, the current language index. It writes offsets and surface distances
 * back into those per-axis settings, and pushes new offsets on to AppState.ProbeService. Read-only
 * string and status properties fetch live machine state from DefaultUnits and AppState.Scheduler
 * on every read, converting positions to the tl unit before formatting. Static helpers derive
 * limit delays and theoretical top speeds from DefaultUnits.NumOfAxis and per-axis steps-per-unit
 * values. CalcMaxSpeedMM_Max and CalcMaxSpeedMM_Axes cap those theoretical speeds by the
 * configured AxisMaxSpeed.
 */
using System;
using System.Xml.Serialization;
using Constants;

namespace IxvoRo
{
    internal sealed partial class Setting
    {
        public int LanguageIdx
        {
            get
            {
                // Zero marks the index as unresolved, so it is looked up lazily on first read. If
                // the resolver itself returns 0, the lookup runs again on every read.
                if (_LanguageIdx == 0)
                    _LanguageIdx = AppState.PathResolver.GetLanguageIdx(_Language);
                return _LanguageIdx;
            }
        }

        public string Language
        {
            get
            {
                return _Language;
            }
            set
            {
                _Language = value;
                // The index is refreshed as soon as the language changes, so LanguageIdx never
                // returns the index of the previous language.
                _LanguageIdx = AppState.PathResolver.GetLanguageIdx(_Language);
            }
        }
        public MachinePosition AxisFunc
        {
            get
            {
                // Each of the nine per-axis values becomes one component, in Axis1..Axis9 order,
                // tagged as degrees. No language index is passed here, unlike AxisStepsPerUnit and
                // the properties after it.
                return new MachinePosition((double)Axis1Func, (double)Axis2Func, (double)Axis3Func, (double)Axis4Func, (double)Axis5Func, (double)Axis6Func, (double)Axis7Func, (double)Axis8Func, (double)Axis9Func, GCodeDefinitions.Units.deg);
            }
        }
        public MachinePosition AxisReverse
        {
            get
            {
                // Each flag becomes 1 when set and 0 when clear, so callers can read the flags as
                // numeric components tagged sn. For example, only Axis2Reverse set gives
                // (0,1,0,0,0,0,0,0,0).
                return new MachinePosition(Axis1Reverse ? 1 : 0, Axis2Reverse ? 1 : 0, Axis3Reverse ? 1 : 0, Axis4Reverse ? 1 : 0, Axis5Reverse ? 1 : 0, Axis6Reverse ? 1 : 0, Axis7Reverse ? 1 : 0, Axis8Reverse ? 1 : 0, Axis9Reverse ? 1 : 0, GCodeDefinitions.Units.sn);
            }
        }
        public MachinePosition AxisInvert
        {
            get
            {
                // Same 1/0 encoding as AxisReverse, applied to the invert flags.
                return new MachinePosition(Axis1Invert ? 1 : 0, Axis2Invert ? 1 : 0, Axis3Invert ? 1 : 0, Axis4Invert ? 1 : 0, Axis5Invert ? 1 : 0, Axis6Invert ? 1 : 0, Axis7Invert ? 1 : 0, Axis8Invert ? 1 : 0, Axis9Invert ? 1 : 0, GCodeDefinitions.Units.sn);
            }
        }
        public void SetAxisNames()
        {
            // Takes a snapshot of the nine axis assignments. Changes to Axis1..Axis9 made later
            // show up in AxisNames only after this is called again.
            _AxisNames = new GCodeDefinitions.AXIS[] { Axis1, Axis2, Axis3, Axis4, Axis5, Axis6, Axis7, Axis8, Axis9 };
        }
        public GCodeDefinitions.AXIS[] AxisNames
        {
            get
            {
                // The array is built on first access and then cached.
                if (_AxisNames == null)
                    SetAxisNames();
                return _AxisNames;
            }
        }
        public GCodeDefinitions.AXIS GetAxisName(int axisNum)
        {
            // Axis numbers are 1-based. Any number outside 1..9, including 0, yields AXIS.NA.
            switch (axisNum)
            {
                case 1: return Axis1;
                case 2: return Axis2;
                case 3: return Axis3;
                case 4: return Axis4;
                case 5: return Axis5;
                case 6: return Axis6;
                case 7: return Axis7;
                case 8: return Axis8;
                case 9: return Axis9;
                default: return GCodeDefinitions.AXIS.NA;
            }
        }
        public char GetAxisChar(GCodeDefinitions.AXIS axis)
        {
            // Maps an axis to its letter. Any axis not listed, such as NA, yields a space, so
            // callers get a blank character rather than an exception.
            switch (axis)
            {
                case GCodeDefinitions.AXIS.X: return 'X';
                case GCodeDefinitions.AXIS.Y: return 'Y';
                case GCodeDefinitions.AXIS.Z: return 'Z';
                case GCodeDefinitions.AXIS.A: return 'A';
                case GCodeDefinitions.AXIS.B: return 'B';
                case GCodeDefinitions.AXIS.C: return 'C';
                case GCodeDefinitions.AXIS.D: return 'D';
                case GCodeDefinitions.AXIS.E: return 'E';
                case GCodeDefinitions.AXIS.U: return 'U';
                default: return ' ';
            }

        }
        public GCodeDefinitions.Units GetAxisUnits(int axisNum)
        {
            // Resolves the 1-based number to its assigned axis first. An unmapped number becomes
            // NA and so falls through to sn.
            return GetAxisUnits(GetAxisName(axisNum));
        }
        public GCodeDefinitions.Units GetAxisUnitsSet(int axisNum)
        {
            // Same number-to-axis resolution as GetAxisUnits(int), but it yields the fixed units
            // from GetAxisUnitsSet.
            return GetAxisUnitsSet(GetAxisName(axisNum));
        }
        public GCodeDefinitions.Units GetAxisUnits(GCodeDefinitions.AXIS axis)
        {
            // X, Y, Z, D, E and U follow the configured Units setting. A, B and C are always
            // degrees, and anything else is sn.
            switch (axis)
            {
                case GCodeDefinitions.AXIS.X: return Units;
                case GCodeDefinitions.AXIS.Y: return Units;
                case GCodeDefinitions.AXIS.Z: return Units;
                case GCodeDefinitions.AXIS.A: return GCodeDefinitions.Units.deg;
                case GCodeDefinitions.AXIS.B: return GCodeDefinitions.Units.deg;
                case GCodeDefinitions.AXIS.C: return GCodeDefinitions.Units.deg;
                case GCodeDefinitions.AXIS.D: return Units;
                case GCodeDefinitions.AXIS.E: return Units;
                case GCodeDefinitions.AXIS.U: return Units;
                default: return GCodeDefinitions.Units.sn;
            }
        }
        public GCodeDefinitions.Units GetAxisUnitsSet(GCodeDefinitions.AXIS axis)
        {
            // Same axis grouping as GetAxisUnits, but the linear axes are fixed to Millimeters and
            // do not depend on the Units setting.
            switch (axis)
            {
                case GCodeDefinitions.AXIS.X: return GCodeDefinitions.Units.Millimeters;
                case GCodeDefinitions.AXIS.Y: return GCodeDefinitions.Units.Millimeters;
                case GCodeDefinitions.AXIS.Z: return GCodeDefinitions.Units.Millimeters;
                case GCodeDefinitions.AXIS.A: return GCodeDefinitions.Units.deg;
                case GCodeDefinitions.AXIS.B: return GCodeDefinitions.Units.deg;
                case GCodeDefinitions.AXIS.C: return GCodeDefinitions.Units.deg;
                case GCodeDefinitions.AXIS.D: return GCodeDefinitions.Units.Millimeters;
                case GCodeDefinitions.AXIS.E: return GCodeDefinitions.Units.Millimeters;
                case GCodeDefinitions.AXIS.U: return GCodeDefinitions.Units.Millimeters;
                default: return GCodeDefinitions.Units.sn;
            }
        }
        public MachinePosition AxisStepsPerUnit
        {
            get
            {
                // Tagged spu and carrying the language index. CalcMaxSpeedMM_Max reads its Y
                // component.
                return new MachinePosition((double)Axis1StepsPerUnit, (double)Axis2StepsPerUnit, (double)Axis3StepsPerUnit, (double)Axis4StepsPerUnit, (double)Axis5StepsPerUnit, (double)Axis6StepsPerUnit, (double)Axis7StepsPerUnit, (double)Axis8StepsPerUnit, (double)Axis9StepsPerUnit, GCodeDefinitions.Units.spu, this.LanguageIdx);
            }
        }
        public MachinePosition AxisOffset
        {
            get
            {
                // Components are tagged tl as a whole, even though SetAxisOffset stores A, B and C
                // in degrees.
                return new MachinePosition((double)Axis1Offset, (double)Axis2Offset, (double)Axis3Offset, (double)Axis4Offset, (double)Axis5Offset, (double)Axis6Offset, (double)Axis7Offset, (double)Axis8Offset, (double)Axis9Offset, GCodeDefinitions.Units.tl, this.LanguageIdx);
            }
        }
        public void SetAxisOffset(MachinePosition pos)
        {
            // Each component is converted to its storage unit before being stored. X, Y, Z, D, E
            // and U go to tl, while A, B and C go to degrees.
            Axis1Offset = new Length(pos.GetAxis(AxisId.X).ConvertTo(GCodeDefinitions.Units.tl).Value, GCodeDefinitions.Units.tl);
            Axis2Offset = new Length(pos.GetAxis(AxisId.Y).ConvertTo(GCodeDefinitions.Units.tl).Value, GCodeDefinitions.Units.tl);
            Axis3Offset = new Length(pos.GetAxis(AxisId.Z).ConvertTo(GCodeDefinitions.Units.tl).Value, GCodeDefinitions.Units.tl);
            Axis4Offset = new Length(pos.GetAxis(AxisId.A).ConvertTo(GCodeDefinitions.Units.deg).Value, GCodeDefinitions.Units.deg);
            Axis5Offset = new Length(pos.GetAxis(AxisId.B).ConvertTo(GCodeDefinitions.Units.deg).Value, GCodeDefinitions.Units.deg);
            Axis6Offset = new Length(pos.GetAxis(AxisId.C).ConvertTo(GCodeDefinitions.Units.deg).Value, GCodeDefinitions.Units.deg);
            Axis7Offset = new Length(pos.GetAxis(AxisId.D).ConvertTo(GCodeDefinitions.Units.tl).Value, GCodeDefinitions.Units.tl);
            Axis8Offset = new Length(pos.GetAxis(AxisId.E).ConvertTo(GCodeDefinitions.Units.tl).Value, GCodeDefinitions.Units.tl);
            Axis9Offset = new Length(pos.GetAxis(AxisId.U).ConvertTo(GCodeDefinitions.Units.tl).Value, GCodeDefinitions.Units.tl);

            // This must run after all nine fields are written: AxisOffset is rebuilt from them, so
            // the probe service receives the new offset rather than the old one.
            AppState.ProbeService.SetOffset(new PositionCommand(AxisOffset, 0));
        }
        public Vector3 SurfaceDistance
        {
            get
            {
                // The three stored distances are combined into one vector in tl.
                return new Vector3((double)SurfaceDistanceX, (double)SurfaceDistanceY, (double)SurfaceDistanceZ, GCodeDefinitions.Units.tl);
            }
        }
        public void SetSurfaceDistance(Vector3 pos)
        {
            // Each coordinate is read already converted to tl, matching the unit that
            // SurfaceDistance uses to rebuild the vector.
            SurfaceDistanceX = new Length(pos.GetX(GCodeDefinitions.Units.tl), GCodeDefinitions.Units.tl);
            SurfaceDistanceY = new Length(pos.GetY(GCodeDefinitions.Units.tl), GCodeDefinitions.Units.tl);
            SurfaceDistanceZ = new Length(pos.GetZ(GCodeDefinitions.Units.tl), GCodeDefinitions.Units.tl);
        }
        public string Position
        {
            get
            {
                // Computed live from DefaultUnits on each read. The empty setter discards any
                // assigned value.
                MachinePosition pos = DefaultUnits.Position;
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string WorkOffset
        {
            get
            {
                // AxisOffset is read without an explicit conversion and formatted as is.
                return AxisOffset.ToString();
            }
            set { }
        }
        public string ToolOffset
        {
            get
            {
                // Same pattern as Position, but reads the tool offset from DefaultUnits.
                MachinePosition pos = DefaultUnits.ToolOffset;
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string G92Offset
        {
            get
            {
                // Taken from the scheduler on each read and converted to tl before formatting.
                MachinePosition pos = AppState.Scheduler.GetG92Offset();
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem1
        {
            get
            {
                // The argument selects the work coordinate system. CoordinateSystem1 to
                // CoordinateSystem9 pass 1 to 9 in turn and otherwise behave alike.
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(1);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem2
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(2);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem3
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(3);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem4
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(4);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem5
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(5);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem6
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(6);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem7
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(7);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem8
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(8);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string CoordinateSystem9
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetG54_G59Offset(9);
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string PositionG28
        {
            get
            {
                // Taken from the scheduler's first park position on each read. PositionG30 does
                // the same with GetParkG30.
                MachinePosition pos = AppState.Scheduler.GetParkG28();
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public string PositionG30
        {
            get
            {
                MachinePosition pos = AppState.Scheduler.GetParkG30();
                return pos.ConvertTo(GCodeDefinitions.Units.tl).ToString();
            }
            set { }
        }
        public uint Input
        {
            get
            {
                // Passes the raw status word through unchanged. Input, LimRaw, JogRaw, Ctrl,
                // Output, ExtIn and ExtOut each mirror one DefaultUnits field, and their setters
                // discard any value.
                return DefaultUnits.st_input;
            }
            set { }
        }
        public uint LimRaw
        {
            get
            {
                return DefaultUnits.st_limit_raw;
            }
            set { }
        }
        public uint JogRaw
        {
            get
            {
                return DefaultUnits.st_jog_raw;
            }
            set { }
        }
        public uint Ctrl
        {
            get
            {
                return DefaultUnits.st_ctrl;
            }
            set { }
        }
        public uint Output
        {
            get
            {
                return DefaultUnits.st_output;
            }
            set { }
        }
        public uint ExtIn
        {
            get
            {
                return DefaultUnits.st_input_ext;
            }
            set { }
        }
        public uint ExtOut
        {
            get
            {
                return DefaultUnits.st_output_ext;
            }
            set { }
        }
        public static uint CalcLimitDelay()
        {
            // Only exact axis counts of 3 and 9 get their own delay. Every other count, including
            // 0, falls back to 8.
            if (DefaultUnits.NumOfAxis == 3)
                return 4;
            else if (DefaultUnits.NumOfAxis == 9)
                return 12;
            else
                return 8;
        }
        
        public static double CalcMaxSpeedMM(double stepsPerMM)
        {
            // A zero step count is handled before the division, so it returns a fixed 1000 instead
            // of infinity. NaN is checked next and returns 1.
            if (stepsPerMM == 0)
                return 1000.0;
            else if (Double.IsNaN(stepsPerMM))
                return 1.0;
            else if (DefaultUnits.NumOfAxis == 3)
            {
                double freqMax = 50000.0;
                // The result is inversely proportional to steps per unit. For example, 400 steps
                // on a 3-axis machine gives 530000 × 50000 / 400 = 66,250,000.
                double res = (530000.0 * freqMax) / stepsPerMM;
                return res;
            }
            else if (DefaultUnits.NumOfAxis == 9)
            {
                double freqMax = 32000.0;
                // The 9-axis branch uses its own constants. For example, 400 steps gives 950000 ×
                // 32000 / 400 = 76,000,000.
                double res = (950000.0 * freqMax) / stepsPerMM;
                return res;
            }
            else
            {
                // Any axis count other than 3 or 9 reuses the 3-axis constants.
                double freqMax = 50000.0;
                double res = (530000.0 * freqMax) / stepsPerMM;
                return res;
            }
        }
        public double CalcMaxSpeedMM_Max()
        {
            // Only the Y component of the steps-per-unit values feeds the theoretical limit here.
            MachinePosition stepsPerUnit = MachinePosition.From(AxisStepsPerUnit, this.LanguageIdx);
            Length y = new Length(stepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu).Y, GCodeDefinitions.Units.spu);
            double spuMin = CalcMaxSpeedMM((double)y);

            MachinePosition aset = MachinePosition.From(AxisMaxSpeed, this.LanguageIdx);
            MachinePosition axisMaxSpeed = aset.ConvertTo(GCodeDefinitions.Units.mms);
            // A zero from MinSet is replaced by the theoretical value from the Y steps. With that
            // fallback, Math.Min then returns the theoretical value unchanged.
            double spezMin = axisMaxSpeed.ConvertTo(GCodeDefinitions.Units.mms).MinSet();
            if (spezMin == 0)
                spezMin = spuMin;
            double spedMax = axisMaxSpeed.ConvertTo(GCodeDefinitions.Units.mms).MaxSet();
            if (spedMax == 0)
                spedMax = spuMin;

            // With spuMin = 66,250,000 and spezMin = 200, the result is 200. With spezMin = 0, it
            // becomes 66,250,000.
            double res = Math.Min(spuMin, spezMin);

            return res;
        }
        public MachinePosition CalcMaxSpeedMM_Axes()
        {
            // Each axis gets its own theoretical limit from its steps per unit, with the same zero
            // and NaN fallbacks as CalcMaxSpeedMM. The results are wrapped in a MachinePosition
            // tagged spu.
            MachinePosition maxSpeedAxes = MachinePosition.From(new MachinePosition(
                CalcMaxSpeedMM((double)Axis1StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis2StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis3StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis4StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis5StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis6StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis7StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis8StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                CalcMaxSpeedMM((double)Axis9StepsPerUnit.ConvertTo(GCodeDefinitions.Units.spu)),
                GCodeDefinitions.Units.spu, this.LanguageIdx
                ), this.LanguageIdx);
            // The theoretical limits are converted to mms so they can be compared with the
            // configured maximum speeds.
            MachinePosition maxSpeed = maxSpeedAxes.ConvertTo(GCodeDefinitions.Units.mms);

            MachinePosition axisMaxSpeed = MachinePosition.From(AxisMaxSpeed, this.LanguageIdx).ConvertTo(GCodeDefinitions.Units.mms);
            // The per-axis theoretical limits are combined with the configured maxima through
            // MinObeyZero to give the result for each axis.
            MachinePosition res = MachinePosition.MinObeyZero(maxSpeed, axisMaxSpeed);

            return res;
        }

        public MachinePosition AxisLimit1
        {
            get
            {
                // The first limit set, tagged tl. AxisLimit2 builds the second set the same way.
                return new MachinePosition((double)Axis1Limit1, (double)Axis2Limit1, (double)Axis3Limit1, (double)Axis4Limit1, (double)Axis5Limit1, (double)Axis6Limit1, (double)Axis7Limit1, (double)Axis8Limit1, (double)Axis9Limit1, GCodeDefinitions.Units.tl, this.LanguageIdx);
            }
        }
        public MachinePosition AxisLimit2
        {
            get
            {
                return new MachinePosition((double)Axis1Limit2, (double)Axis2Limit2, (double)Axis3Limit2, (double)Axis4Limit2, (double)Axis5Limit2, (double)Axis6Limit2, (double)Axis7Limit2, (double)Axis8Limit2, (double)Axis9Limit2, GCodeDefinitions.Units.tl, this.LanguageIdx);
            }
        }
        public MachinePosition AxisBacklash
        {
            get
            {
                // Backlash per axis, tagged tl like the limits.
                return new MachinePosition((double)Axis1Backlash, (double)Axis2Backlash, (double)Axis3Backlash, (double)Axis4Backlash, (double)Axis5Backlash, (double)Axis6Backlash, (double)Axis7Backlash, (double)Axis8Backlash, (double)Axis9Backlash, GCodeDefinitions.Units.tl, this.LanguageIdx);
            }
        }
        public MachinePosition AxisInitSpeed
        {
            get
            {
                // Initial speeds are tagged mms, the same unit that AxisMaxSpeed uses.
                return new MachinePosition((double)Axis1InitSpeed, (double)Axis2InitSpeed, (double)Axis3InitSpeed, (double)Axis4InitSpeed, (double)Axis5InitSpeed, (double)Axis6InitSpeed, (double)Axis7InitSpeed, (double)Axis8InitSpeed, (double)Axis9InitSpeed, GCodeDefinitions.Units.mms, this.LanguageIdx);
            }
        }
        public MachinePosition AxisMaxSpeed
        {
            get
            {
                // Tagged mms, which is what CalcMaxSpeedMM_Max and CalcMaxSpeedMM_Axes convert to
                // before comparing.
                return new MachinePosition((double)Axis1MaxSpeed, (double)Axis2MaxSpeed, (double)Axis3MaxSpeed, (double)Axis4MaxSpeed, (double)Axis5MaxSpeed, (double)Axis6MaxSpeed, (double)Axis7MaxSpeed, (double)Axis8MaxSpeed, (double)Axis9MaxSpeed, GCodeDefinitions.Units.mms, this.LanguageIdx);
            }
        }
        public MachinePosition AxisAcceleration
        {
            get
            {
                // Accelerations are tagged mms2.
                return new MachinePosition((double)Axis1Acceleration, (double)Axis2Acceleration, (double)Axis3Acceleration, (double)Axis4Acceleration, (double)Axis5Acceleration, (double)Axis6Acceleration, (double)Axis7Acceleration, (double)Axis8Acceleration, (double)Axis9Acceleration, GCodeDefinitions.Units.mms2, this.LanguageIdx);
            }
        }
        public MachinePosition AxisPark1
        {
            get
            {
                // The first park position per axis, tagged tl. AxisPark2 builds the second the
                // same way.
                return new MachinePosition((double)Axis1Park1, (double)Axis2Park1, (double)Axis3Park1, (double)Axis4Park1, (double)Axis5Park1, (double)Axis6Park1, (double)Axis7Park1, (double)Axis8Park1, (double)Axis9Park1, GCodeDefinitions.Units.tl, this.LanguageIdx);
            }
        }
        public MachinePosition AxisPark2
        {
            get
            {
                return new MachinePosition((double)Axis1Park2, (double)Axis2Park2, (double)Axis3Park2, (double)Axis4Park2, (double)Axis5Park2, (double)Axis6Park2, (double)Axis7Park2, (double)Axis8Park2, (double)Axis9Park2, GCodeDefinitions.Units.tl, this.LanguageIdx);
            }
        }
        public MachinePosition GetAxisPark(int num)
        {
            // Only 1 and 2 name a stored park position. Any other number returns
            // MachinePosition.Zero rather than throwing.
            switch (num)
            {
                case 1: return AxisPark1;
                case 2: return AxisPark2;
                default: return MachinePosition.Zero;
            }
        }
    }
}
