/*
 * Exposes groups of per-axis settings of the Setting class as MachinePosition or Vector3 values,
 * building a new value from the class's fields on every read. Each axis getter gathers the nine
 * Axis1 to Axis9 fields of one group and adds a unit code and LanguageIdx. The unit code is read
 * from ResourceLoader by a numeric key, narrowed to byte and cast to GCodeDefinitions.Units.
 * Boolean groups become, per axis, one of two integers loaded from ResourceLoader, and the
 * tool-change positions fill their last six axes from loaded doubles. The camera offsets convert
 * in both directions between three Length fields and a Vector3, and Transformation_Valid compares
 * six transformation parameters against loaded values.
 */
using Constants;

namespace IxvoRo
{
	internal sealed partial class Setting
	{
		/// <summary>
		/// Each read calls ResourceLoader again and builds a new MachinePosition, so changes to the
		/// StoredPos5 fields show up on the next read. The nine fields are cast to double before
		/// construction.
		/// </summary>
		public MachinePosition AxisStoredPos5
		{
			get
			{
				// The loaded Int32 is narrowed to byte before the enum cast, so in the default
				// unchecked context only its low eight bits pick the unit.
				return new MachinePosition((double)Axis1StoredPos5, (double)Axis2StoredPos5, (double)Axis3StoredPos5, (double)Axis4StoredPos5, (double)Axis5StoredPos5, (double)Axis6StoredPos5, (double)Axis7StoredPos5, (double)Axis8StoredPos5, (double)Axis9StoredPos5, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344396), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Same construction as AxisStoredPos5 from the StoredPos6 fields; only the units key
		/// differs.
		/// </summary>
		public MachinePosition AxisStoredPos6
		{
			get
			{
				return new MachinePosition((double)Axis1StoredPos6, (double)Axis2StoredPos6, (double)Axis3StoredPos6, (double)Axis4StoredPos6, (double)Axis5StoredPos6, (double)Axis6StoredPos6, (double)Axis7StoredPos6, (double)Axis8StoredPos6, (double)Axis9StoredPos6, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344400), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Same pattern for the StoredPos7 fields, with its own units key.
		/// </summary>
		public MachinePosition AxisStoredPos7
		{
			get
			{
				return new MachinePosition((double)Axis1StoredPos7, (double)Axis2StoredPos7, (double)Axis3StoredPos7, (double)Axis4StoredPos7, (double)Axis5StoredPos7, (double)Axis6StoredPos7, (double)Axis7StoredPos7, (double)Axis8StoredPos7, (double)Axis9StoredPos7, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344404), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Same pattern for the StoredPos8 fields, with its own units key.
		/// </summary>
		public MachinePosition AxisStoredPos8
		{
			get
			{
				return new MachinePosition((double)Axis1StoredPos8, (double)Axis2StoredPos8, (double)Axis3StoredPos8, (double)Axis4StoredPos8, (double)Axis5StoredPos8, (double)Axis6StoredPos8, (double)Axis7StoredPos8, (double)Axis8StoredPos8, (double)Axis9StoredPos8, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344408), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Same pattern for the StoredPos9 fields, with its own units key.
		/// </summary>
		public MachinePosition AxisStoredPos9
		{
			get
			{
				return new MachinePosition((double)Axis1StoredPos9, (double)Axis2StoredPos9, (double)Axis3StoredPos9, (double)Axis4StoredPos9, (double)Axis5StoredPos9, (double)Axis6StoredPos9, (double)Axis7StoredPos9, (double)Axis8StoredPos9, (double)Axis9StoredPos9, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344412), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Turns the nine Axis{n}LimitSwitch1 flags into a position whose axis values are loaded
		/// integers, not coordinates. In each pair the true branch reads the key 4 above the false
		/// branch, and each axis pair starts 8 above the previous one. For example,
		/// Axis1LimitSwitch1 true gives GetInt32(344420) and false gives GetInt32(344416).
		/// </summary>
		public MachinePosition AxisLimitSwitch1
		{
			get
			{
				// The arguments here are ints from the loader, unlike the explicit double casts in
				// the stored-position getters. Every ternary is evaluated, so each read makes ten
				// ResourceLoader calls.
				return new MachinePosition(Axis1LimitSwitch1 ? ResourceLoader.GetInt32(344420) : ResourceLoader.GetInt32(344416), Axis2LimitSwitch1 ? ResourceLoader.GetInt32(344428) : ResourceLoader.GetInt32(344424), Axis3LimitSwitch1 ? ResourceLoader.GetInt32(344436) : ResourceLoader.GetInt32(344432), Axis4LimitSwitch1 ? ResourceLoader.GetInt32(344444) : ResourceLoader.GetInt32(344440), Axis5LimitSwitch1 ? ResourceLoader.GetInt32(344452) : ResourceLoader.GetInt32(344448), Axis6LimitSwitch1 ? ResourceLoader.GetInt32(344460) : ResourceLoader.GetInt32(344456), Axis7LimitSwitch1 ? ResourceLoader.GetInt32(344468) : ResourceLoader.GetInt32(344464), Axis8LimitSwitch1 ? ResourceLoader.GetInt32(344476) : ResourceLoader.GetInt32(344472), Axis9LimitSwitch1 ? ResourceLoader.GetInt32(344484) : ResourceLoader.GetInt32(344480), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344488), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Same flag-to-integer mapping as AxisLimitSwitch1 for the LimitSwitch2 flags, over the
		/// next block of keys (344492 to 344564).
		/// </summary>
		public MachinePosition AxisLimitSwitch2
		{
			get
			{
				return new MachinePosition(Axis1LimitSwitch2 ? ResourceLoader.GetInt32(344496) : ResourceLoader.GetInt32(344492), Axis2LimitSwitch2 ? ResourceLoader.GetInt32(344504) : ResourceLoader.GetInt32(344500), Axis3LimitSwitch2 ? ResourceLoader.GetInt32(344512) : ResourceLoader.GetInt32(344508), Axis4LimitSwitch2 ? ResourceLoader.GetInt32(344520) : ResourceLoader.GetInt32(344516), Axis5LimitSwitch2 ? ResourceLoader.GetInt32(344528) : ResourceLoader.GetInt32(344524), Axis6LimitSwitch2 ? ResourceLoader.GetInt32(344536) : ResourceLoader.GetInt32(344532), Axis7LimitSwitch2 ? ResourceLoader.GetInt32(344544) : ResourceLoader.GetInt32(344540), Axis8LimitSwitch2 ? ResourceLoader.GetInt32(344552) : ResourceLoader.GetInt32(344548), Axis9LimitSwitch2 ? ResourceLoader.GetInt32(344560) : ResourceLoader.GetInt32(344556), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344564), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Maps the nine Axis{n}SoftLimit flags the same way, with the lower key of each pair for
		/// false and the higher key for true.
		/// </summary>
		public MachinePosition AxisSoftLimit
		{
			get
			{
				return new MachinePosition(Axis1SoftLimit ? ResourceLoader.GetInt32(344572) : ResourceLoader.GetInt32(344568), Axis2SoftLimit ? ResourceLoader.GetInt32(344580) : ResourceLoader.GetInt32(344576), Axis3SoftLimit ? ResourceLoader.GetInt32(344588) : ResourceLoader.GetInt32(344584), Axis4SoftLimit ? ResourceLoader.GetInt32(344596) : ResourceLoader.GetInt32(344592), Axis5SoftLimit ? ResourceLoader.GetInt32(344604) : ResourceLoader.GetInt32(344600), Axis6SoftLimit ? ResourceLoader.GetInt32(344612) : ResourceLoader.GetInt32(344608), Axis7SoftLimit ? ResourceLoader.GetInt32(344620) : ResourceLoader.GetInt32(344616), Axis8SoftLimit ? ResourceLoader.GetInt32(344628) : ResourceLoader.GetInt32(344624), Axis9SoftLimit ? ResourceLoader.GetInt32(344636) : ResourceLoader.GetInt32(344632), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344640), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Flag-to-integer mapping for the SoftLimitOffset1 flags. To add a tenth flag group, copy
		/// this layout with its own key block.
		/// </summary>
		public MachinePosition AxisSoftLimitOffset1
		{
			get
			{
				return new MachinePosition(Axis1SoftLimitOffset1 ? ResourceLoader.GetInt32(344648) : ResourceLoader.GetInt32(344644), Axis2SoftLimitOffset1 ? ResourceLoader.GetInt32(344656) : ResourceLoader.GetInt32(344652), Axis3SoftLimitOffset1 ? ResourceLoader.GetInt32(344664) : ResourceLoader.GetInt32(344660), Axis4SoftLimitOffset1 ? ResourceLoader.GetInt32(344672) : ResourceLoader.GetInt32(344668), Axis5SoftLimitOffset1 ? ResourceLoader.GetInt32(344680) : ResourceLoader.GetInt32(344676), Axis6SoftLimitOffset1 ? ResourceLoader.GetInt32(344688) : ResourceLoader.GetInt32(344684), Axis7SoftLimitOffset1 ? ResourceLoader.GetInt32(344696) : ResourceLoader.GetInt32(344692), Axis8SoftLimitOffset1 ? ResourceLoader.GetInt32(344704) : ResourceLoader.GetInt32(344700), Axis9SoftLimitOffset1 ? ResourceLoader.GetInt32(344712) : ResourceLoader.GetInt32(344708), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344716), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Flag-to-integer mapping for the SoftLimitOffset2 flags, ending with its units key
		/// 344792.
		/// </summary>
		public MachinePosition AxisSoftLimitOffset2
		{
			get
			{
				return new MachinePosition(Axis1SoftLimitOffset2 ? ResourceLoader.GetInt32(344724) : ResourceLoader.GetInt32(344720), Axis2SoftLimitOffset2 ? ResourceLoader.GetInt32(344732) : ResourceLoader.GetInt32(344728), Axis3SoftLimitOffset2 ? ResourceLoader.GetInt32(344740) : ResourceLoader.GetInt32(344736), Axis4SoftLimitOffset2 ? ResourceLoader.GetInt32(344748) : ResourceLoader.GetInt32(344744), Axis5SoftLimitOffset2 ? ResourceLoader.GetInt32(344756) : ResourceLoader.GetInt32(344752), Axis6SoftLimitOffset2 ? ResourceLoader.GetInt32(344764) : ResourceLoader.GetInt32(344760), Axis7SoftLimitOffset2 ? ResourceLoader.GetInt32(344772) : ResourceLoader.GetInt32(344768), Axis8SoftLimitOffset2 ? ResourceLoader.GetInt32(344780) : ResourceLoader.GetInt32(344776), Axis9SoftLimitOffset2 ? ResourceLoader.GetInt32(344788) : ResourceLoader.GetInt32(344784), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344792), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Flag-to-integer mapping for the SoftLimitDecelerate1 flags.
		/// </summary>
		public MachinePosition AxisSoftLimitDecelerate1
		{
			get
			{
				return new MachinePosition(Axis1SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344800) : ResourceLoader.GetInt32(344796), Axis2SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344808) : ResourceLoader.GetInt32(344804), Axis3SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344816) : ResourceLoader.GetInt32(344812), Axis4SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344824) : ResourceLoader.GetInt32(344820), Axis5SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344832) : ResourceLoader.GetInt32(344828), Axis6SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344840) : ResourceLoader.GetInt32(344836), Axis7SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344848) : ResourceLoader.GetInt32(344844), Axis8SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344856) : ResourceLoader.GetInt32(344852), Axis9SoftLimitDecelerate1 ? ResourceLoader.GetInt32(344864) : ResourceLoader.GetInt32(344860), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344868), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Flag-to-integer mapping for the SoftLimitDecelerate2 flags.
		/// </summary>
		public MachinePosition AxisSoftLimitDecelerate2
		{
			get
			{
				return new MachinePosition(Axis1SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344876) : ResourceLoader.GetInt32(344872), Axis2SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344884) : ResourceLoader.GetInt32(344880), Axis3SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344892) : ResourceLoader.GetInt32(344888), Axis4SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344900) : ResourceLoader.GetInt32(344896), Axis5SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344908) : ResourceLoader.GetInt32(344904), Axis6SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344916) : ResourceLoader.GetInt32(344912), Axis7SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344924) : ResourceLoader.GetInt32(344920), Axis8SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344932) : ResourceLoader.GetInt32(344928), Axis9SoftLimitDecelerate2 ? ResourceLoader.GetInt32(344940) : ResourceLoader.GetInt32(344936), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344944), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Per-axis home speeds are cast to double and packed into the position slots, so the
		/// result carries speeds in place of coordinates.
		/// </summary>
		public MachinePosition AxisHomeSpeed
		{
			get
			{
				return new MachinePosition((double)Axis1HomeSpeed, (double)Axis2HomeSpeed, (double)Axis3HomeSpeed, (double)Axis4HomeSpeed, (double)Axis5HomeSpeed, (double)Axis6HomeSpeed, (double)Axis7HomeSpeed, (double)Axis8HomeSpeed, (double)Axis9HomeSpeed, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344948), this.LanguageIdx);
			}
		}

		/// <summary>
		/// The HomeDir fields are passed as they are, with no double cast, so their declared type
		/// decides which MachinePosition constructor is used.
		/// </summary>
		public MachinePosition AxisHomeDir
		{
			get
			{
				return new MachinePosition(Axis1HomeDir, Axis2HomeDir, Axis3HomeDir, Axis4HomeDir, Axis5HomeDir, Axis6HomeDir, Axis7HomeDir, Axis8HomeDir, Axis9HomeDir, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344952), this.LanguageIdx);
			}
		}

		/// <summary>
		/// The HomeSeq fields are also passed without a cast, so each axis slot holds that axis's
		/// sequence value.
		/// </summary>
		public MachinePosition AxisHomeSeq
		{
			get
			{
				return new MachinePosition(Axis1HomeSeq, Axis2HomeSeq, Axis3HomeSeq, Axis4HomeSeq, Axis5HomeSeq, Axis6HomeSeq, Axis7HomeSeq, Axis8HomeSeq, Axis9HomeSeq, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344956), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Builds the per-axis home set positions as doubles, tagged with the unit code from key
		/// 344960.
		/// </summary>
		public MachinePosition AxisHomeSetPosition
		{
			get
			{
				return new MachinePosition((double)Axis1HomeSetPosition, (double)Axis2HomeSetPosition, (double)Axis3HomeSetPosition, (double)Axis4HomeSetPosition, (double)Axis5HomeSetPosition, (double)Axis6HomeSetPosition, (double)Axis7HomeSetPosition, (double)Axis8HomeSetPosition, (double)Axis9HomeSetPosition, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344960), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Builds the per-axis home go-to targets as doubles, tagged with the unit code from key
		/// 344964.
		/// </summary>
		public MachinePosition AxisHomeGoTo
		{
			get
			{
				return new MachinePosition((double)Axis1HomeGoTo, (double)Axis2HomeGoTo, (double)Axis3HomeGoTo, (double)Axis4HomeGoTo, (double)Axis5HomeGoTo, (double)Axis6HomeGoTo, (double)Axis7HomeGoTo, (double)Axis8HomeGoTo, (double)Axis9HomeGoTo, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344964), this.LanguageIdx);
			}
		}

		/// <summary>
		/// Only X, Y and Z come from settings; axes four to nine take loaded doubles. This call
		/// passes no LanguageIdx, so a different constructor overload is used than in the axis
		/// getters.
		/// </summary>
		public MachinePosition ToolChange_Pos_UserDefined
		{
			get
			{
				// Each Length goes through ConvertTo with its own loaded unit code before the
				// explicit double conversion, so the stored unit of a field does not decide the
				// number passed in. The six GetDouble keys step by 8.
				return new MachinePosition((double)ToolChange_Pos_UserDefinedX.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344968)), (double)ToolChange_Pos_UserDefinedY.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344972)), (double)ToolChange_Pos_UserDefinedZ.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(344976)), ResourceLoader.GetDouble(344980), ResourceLoader.GetDouble(344988), ResourceLoader.GetDouble(344996), ResourceLoader.GetDouble(345004), ResourceLoader.GetDouble(345012), ResourceLoader.GetDouble(345020), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345028));
			}
		}

		/// <summary>
		/// Same layout as ToolChange_Pos_UserDefined, built from the MoveUnloaded X, Y and Z fields
		/// with keys 345032 to 345092.
		/// </summary>
		public MachinePosition ToolChange_MoveUnloaded
		{
			get
			{
				return new MachinePosition((double)ToolChange_MoveUnloadedX.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345032)), (double)ToolChange_MoveUnloadedY.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345036)), (double)ToolChange_MoveUnloadedZ.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345040)), ResourceLoader.GetDouble(345044), ResourceLoader.GetDouble(345052), ResourceLoader.GetDouble(345060), ResourceLoader.GetDouble(345068), ResourceLoader.GetDouble(345076), ResourceLoader.GetDouble(345084), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345092));
			}
		}

		/// <summary>
		/// Same layout, built from the MoveLoaded X, Y and Z fields with keys 345096 to 345156.
		/// </summary>
		public MachinePosition ToolChange_MoveLoaded
		{
			get
			{
				return new MachinePosition((double)ToolChange_MoveLoadedX.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345096)), (double)ToolChange_MoveLoadedY.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345100)), (double)ToolChange_MoveLoadedZ.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345104)), ResourceLoader.GetDouble(345108), ResourceLoader.GetDouble(345116), ResourceLoader.GetDouble(345124), ResourceLoader.GetDouble(345132), ResourceLoader.GetDouble(345140), ResourceLoader.GetDouble(345148), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345156));
			}
		}

		/// <summary>
		/// Same layout, built from the second set of MoveUnloaded fields (X2, Y2, Z2).
		/// </summary>
		public MachinePosition ToolChange_MoveUnloaded2
		{
			get
			{
				return new MachinePosition((double)ToolChange_MoveUnloadedX2.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345160)), (double)ToolChange_MoveUnloadedY2.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345164)), (double)ToolChange_MoveUnloadedZ2.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345168)), ResourceLoader.GetDouble(345172), ResourceLoader.GetDouble(345180), ResourceLoader.GetDouble(345188), ResourceLoader.GetDouble(345196), ResourceLoader.GetDouble(345204), ResourceLoader.GetDouble(345212), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345220));
			}
		}

		/// <summary>
		/// Same layout, built from the second set of MoveLoaded fields (X2, Y2, Z2).
		/// </summary>
		public MachinePosition ToolChange_MoveLoaded2
		{
			get
			{
				return new MachinePosition((double)ToolChange_MoveLoadedX2.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345224)), (double)ToolChange_MoveLoadedY2.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345228)), (double)ToolChange_MoveLoadedZ2.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345232)), ResourceLoader.GetDouble(345236), ResourceLoader.GetDouble(345244), ResourceLoader.GetDouble(345252), ResourceLoader.GetDouble(345260), ResourceLoader.GetDouble(345268), ResourceLoader.GetDouble(345276), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345284));
			}
		}

		/// <summary>
		/// The three CameraSensor_Offset1 Length fields back this property. The getter and setter
		/// take their unit codes from separate keys, so a change to one side's keys must be matched
		/// on the other for a set followed by a get to return the same numbers.
		/// </summary>
		public Vector3 CameraSensor_Offset1
		{
			get
			{
				// Each field is converted to a loaded unit and only its Value is kept. The
				// returned Vector3 is tagged with the unit code from key 345300.
				Length x = CameraSensor_Offset1_X.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345288));
				double xValue = x.Value;
				Length y = CameraSensor_Offset1_Y.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345292));
				double yValue = y.Value;
				Length z = CameraSensor_Offset1_Z.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345296));
				return new Vector3(xValue, yValue, z.Value, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345300));
			}
			set
			{
				// Each component is read out of the incoming vector in one loaded unit and stored
				// as a new Length tagged with a second loaded unit. The three fields are assigned
				// one at a time, X first.
				CameraSensor_Offset1_X = new Length(value.GetX((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345304)), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345308));
				CameraSensor_Offset1_Y = new Length(value.GetY((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345312)), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345316));
				CameraSensor_Offset1_Z = new Length(value.GetZ((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345320)), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345324));
			}
		}

		/// <summary>
		/// Same getter and setter scheme as CameraSensor_Offset1, backed by the three Offset2
		/// fields and keys 345328 to 345364.
		/// </summary>
		public Vector3 CameraSensor_Offset2
		{
			get
			{
				Length x = CameraSensor_Offset2_X.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345328));
				double xValue = x.Value;
				Length y = CameraSensor_Offset2_Y.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345332));
				double yValue = y.Value;
				Length z = CameraSensor_Offset2_Z.ConvertTo((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345336));
				return new Vector3(xValue, yValue, z.Value, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345340));
			}
			set
			{
				// Overwrites all three Offset2 fields. CameraSensor_OffsetCalc never reads these
				// fields, so setting this property does not change its result.
				CameraSensor_Offset2_X = new Length(value.GetX((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345344)), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345348));
				CameraSensor_Offset2_Y = new Length(value.GetY((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345352)), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345356));
				CameraSensor_Offset2_Z = new Length(value.GetZ((GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345360)), (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345364));
			}
		}

		/// <summary>
		/// Takes DefaultUnits.Position.Z as the height, wraps it in a Length with a loaded unit
		/// code and hands it to the overload below.
		/// </summary>
		public MachinePosition CameraSensor_OffsetCalc()
		{
			return this.CameraSensor_OffsetCalc(new Length(DefaultUnits.Position.Z, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345368)));
		}

		/// <summary>
		/// Builds the position from the Offset1 X and Y fields and the given z; the stored Offset1
		/// Z is not used. The fields are read directly rather than through the CameraSensor_Offset1
		/// property, so none of that property's ConvertTo calls apply. The two Vector3.Origin
		/// arguments fill the constructor's other vector slots.
		/// </summary>
		public MachinePosition CameraSensor_OffsetCalc(Length z)
		{
			return new MachinePosition(Vector3.Compose(this.CameraSensor_Offset1_X, this.CameraSensor_Offset1_Y, z), Vector3.Origin, Vector3.Origin, (GCodeDefinitions.Units)(byte)ResourceLoader.GetInt32(345372));
		}

		/// <summary>
		/// Returns a flag loaded from ResourceLoader in both early exits. Only when all five
		/// leading parameters match does the result depend on Transformation_ParamC1.
		/// </summary>
		public bool Transformation_Valid
		{
			get
			{
				// When DefaultUnits.Mode equals the loaded integer, the parameters are not checked
				// at all, and the result comes from key 345436.
				if (DefaultUnits.Mode != ResourceLoader.GetInt32(345376))
				{
					// Uses exact double equality, so a parameter that differs from its loaded
					// value only by rounding counts as a mismatch. The && chain stops at the first
					// parameter that differs.
					if (Transformation_ParamA0 == ResourceLoader.GetDouble(345380) && Transformation_ParamB0 == ResourceLoader.GetDouble(345388) && Transformation_ParamC0 == ResourceLoader.GetDouble(345396) && Transformation_ParamA1 == ResourceLoader.GetDouble(345404) && Transformation_ParamB1 == ResourceLoader.GetDouble(345412))
					{
						// C1 equality becomes 1 or 0 and is compared with the integer at key
						// 345428. For example, if C1 matches, the result is 1 == GetInt32(345428);
						// if it differs, it is 0 == GetInt32(345428).
						return (Transformation_ParamC1 == ResourceLoader.GetDouble(345420) ? 1 : 0) == ResourceLoader.GetInt32(345428);
					}
					// Reached when any of A0, B0, C0, A1 or B1 differs from its loaded value; any
					// nonzero loaded integer gives true.
					return ResourceLoader.GetInt32(345432) != 0;
				}
				return ResourceLoader.GetInt32(345436) != 0;
			}
		}
	}
}
