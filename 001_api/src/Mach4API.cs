/*
 * Declares native-layout structures for IO points, devices, motors, axes and execution records,
 * plus a machine-state enumeration, a performance-counter stopwatch, and lookup functions that
 * turn numeric codes into readable names. The structures fix every byte offset so instances can be
 * copied to and from unmanaged memory unchanged. The timing pair shares static counter fields:
 * GetTimeInit must run first to load the frequency, and each GetTime call then measures from the
 * previous GetTime call. Each lookup function is independent and stateless; most map one exact
 * code to one name and fall back to "Unknown".
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using IxvoRo.CNCUSB.Controller;


namespace IxvoRo.API
{
	internal sealed partial class Mach4API
	{
		/// <summary>
		/// Sequential layout with a fixed Size of 224 bytes. Under the default ANSI character set
		/// each ByValTStr field takes 80 bytes. In a 32-bit process the fields sum to
		/// 80+80+4+4+48+4+4 = 224.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 224)]
		public struct ioinfo
		{
			/// <summary>
			/// Stored inline as a fixed 80-character buffer, so longer names are cut to fit the
			/// buffer when marshaled.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public String ioName;                                      /**< Input/Output point name. */
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public String ioDesc;                                      /**< Input/Output point description. */
			public Int32 ioType;                                       /**< Input/Output point type. */
			public UInt32 ioDev;                                       /**< Input/Output device unique id. */	
			/// <summary>
			/// Always marshaled as exactly 12 inline UInt32 values (48 bytes), so the managed array
			/// must have 12 elements when the struct is sent to native code.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
			public UInt32[] ioMappedSignals;                           /**< Mapped hardware signals. */		
			/// <summary>
			/// Pointer-sized, so it takes 4 bytes in a 32-bit process and 8 in a 64-bit one, which
			/// moves ioInput's offset.
			/// </summary>
			public IntPtr ioUserData;                                  /**< User application defined data. */
			public Int32 ioInput;                                      /**< Input/Output point state. */
		}

		/// <summary>
		/// The two inline 80-byte strings plus two 4-byte integers give 80+80+4+4 = 168, the
		/// declared Size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 168)]
		public struct devinfo
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public String devName;                                     /**< Device name. */	    
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public String devDesc;                                     /**< Device description. */
			public Int32 devType;                                      /**< Device type. */
			public UInt32 devId;                                       /**< Device unique id. */				
		}

		/// <summary>
		/// Explicit offsets pin each field. The last field ends at 72+4 = 76, and Size rounds the
		/// block up to 80 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = 80, Pack = 1)]
		public struct motorinfo
		{                                
			[FieldOffset(0)]
			public double CountsPerUnit;                                /**< Counts per unit. */
			[FieldOffset(8)]
			public double MaxVelocity;                                  /**< Max velocity. */
			[FieldOffset(16)]
			public double MaxAcceleration;                              /**< Max accleration. */
			/// <summary>
			/// UnmanagedType.Bool marshals a 4-byte integer, so Reverse fills 24–27, and the next
			/// field starts at 28.
			/// </summary>
			[MarshalAs(UnmanagedType.Bool)]
			[FieldOffset(24)]
			public bool Reverse;                                        /**< Motor direction reversed. */
			/// <summary>
			/// Fills bytes 28–31 so BacklashAmount can start at 32, an 8-byte boundary for the
			/// double.
			/// </summary>
			[FieldOffset(28)]
			public Int32 Dummy1;
			[FieldOffset(32)]
			public double BacklashAmount;                               /**< Backlash amount. */
			[FieldOffset(40)]
			public double CurrentVelocity;                              /**< Current velocity. */
			[FieldOffset(48)]
			public Int32 CurrentPosition;                               /**< Current position. */
			/// <summary>
			/// Marshaled as a 4-byte integer like Reverse, so it occupies 52–55 and SoftMaxLimit
			/// begins at 56.
			/// </summary>
			[MarshalAs(UnmanagedType.Bool)]
			[FieldOffset(52)]
			public bool Homed;                                          /**< Motor is homed. */
			[FieldOffset(56)]
			public Int32 SoftMaxLimit;                                  /**< Soft max limit. */
			[FieldOffset(60)]
			public Int32 SoftMinLimit;                                  /**< Soft min limit. */
			[MarshalAs(UnmanagedType.Bool)]
			[FieldOffset(64)]
			public bool CanHome;                                        /**< Can home. */
			[MarshalAs(UnmanagedType.Bool)]
			[FieldOffset(68)]
			public bool Enabled;                                        /**< Motor is enabled. */
			[FieldOffset(72)]
			public Int32 EnableDelay;                                   /**< Enable delay. */
		};

		/// <summary>
		/// None of the bool fields here carries a MarshalAs attribute. In struct marshaling a bool
		/// defaults to a 4-byte integer, which matches the 4-byte steps between these bool offsets.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = 128, Pack = 1)]
		public struct axisinfo
		{
			[FieldOffset(0)]
			public bool OutOfBandAxis;                                /**< Axis is out of band axis. */
			[FieldOffset(4)]
			public bool IsStill;                                      /**< Axis is still. */
			[FieldOffset(8)]
			public bool Jogging;                                      /**< Axis is jogging. */
			[FieldOffset(12)]
			public bool Homing;                                       /**< Axis is homing. */
			[FieldOffset(16)]
			public Int32 Id;                                          /**< Axis id. */
			[FieldOffset(20)]
			public bool IsSpindle;                                    /**< True if axis is spindle. */
			[FieldOffset(24)]
			public bool Enabled;                                      /**< Axis is enabled. */
			[FieldOffset(28)]
			public bool SoftlimitEnabled;                             /**< Softlimit is enabled. */
			/// <summary>
			/// The doubles at 32 and 40 start on 8-byte boundaries because the bools before them
			/// fill 28–31.
			/// </summary>
			[FieldOffset(32)]
			public double SoftMaxLimit;                               /**< Soft max limit. */
			[FieldOffset(40)]
			public double SoftMinLimit;                               /**< Soft min limit. */
			[FieldOffset(48)]
			public bool VelocityMode;                                 /**< Velocity mode. */
			[FieldOffset(52)]
			public bool BufferJog;                                    /**< Buffer jog command sequences. */
			[FieldOffset(56)]
			public Double Pos;                                        /**< Axis position. */
			[FieldOffset(64)]
			public Double Mpos;                                       /**< Axis machine position. */
			[FieldOffset(72)]
			public Int32 HomeOrder;                                   /**< Axis home order. */
			[FieldOffset(76)]
			public Int32 HomeDir;                                     /**< Axis home direction. */
			[FieldOffset(80)]
			public double HomeOffset;                                 /**< Axis home offset. */
			[FieldOffset(88)]
			public double HomeSpeedPercent;                           /**< Axis home speed percent. */
			[FieldOffset(96)]
			public bool SoftlimitUsed;                                /**< Softlimit is used. */
			[FieldOffset(100)]
			public bool HomeInPlace;                                  /**< Axis homes in place. */
			/// <summary>
			/// Six Int32 values fill 24 bytes from offset 104, ending at 128, the declared Size.
			/// The managed array must hold 6 elements when marshaled.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			[FieldOffset(104)]
			public Int32[] MotorId;                                   /**< Associated motors with axis. */                                                      
		};	

		/// <summary>
		/// Explicit layout of a 2592-byte block. A fixed array of per-motor records comes first,
		/// followed by move identifiers, timing and program position.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Pack = 1, Size = 2592)]
		public struct execution_info
		{
			/// <summary>
			/// The next field starts at 2560, so the 32 inline elements must each take 2560 / 32 =
			/// 80 bytes.
			/// </summary>
			[FieldOffset(0)]
			[MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.Struct, SizeConst = 32)]
			public move_info[] exMotors;         /**< Array of motor information. */
			[FieldOffset(2560)]
			public Int32 exMoveId;               /**< Unique move id. */
			[FieldOffset(2564)]
			public Int32 exId;                   /**< Sequence id. */
			[FieldOffset(2568)]
			public Int32 exType;                 /**< Type of command. */
			[FieldOffset(2572)]
			public Int32 exTypeDummy;			 /**< Dummy variable to pad above double to 8-byte int boundary, not used! */
			[FieldOffset(2576)]
     		public Double exCycleTime;           /**< Command execution cycle time. */
			[FieldOffset(2584)]
			public Int32 exLine;                 /**< G-Code program line of currently executed command. */
			/// <summary>
			/// Ends at 2588 + 4 = 2592, exactly the declared Size.
			/// </summary>
			[FieldOffset(2588)]
			public System.UInt32 exSerial;       /**< Command serial number. */		
		};

		/// <summary>
		/// Values are grouped in numeric ranges. 0–7 are standalone states, and 100–199 holds the
		/// MC_STATE_FRUN members. 200–299 holds the MC_STATE_MRUN members, so a raw integer can be
		/// placed in its group by range alone.
		/// </summary>
		public enum mcStateEnum  
		{
			MC_STATE_IDLE,
			MC_STATE_HOLD,
			MC_STATE_FRUN_SUB,
			MC_STATE_MRUN_SUB,
			MC_STATE_JOG,
			MC_STATE_DRYRUN,
			MC_STATE_HOME,
			MC_STATE_CONFIG,
			/// <summary>
			/// Members after this count up from 100, so MC_STATE_FRUN_SINGLE_BLOCK is 110.
			/// </summary>
			MC_STATE_FRUN = 100,
			MC_STATE_FRUN_FH,
			MC_STATE_FRUN_PROBE,
			MC_STATE_FRUN_PROBE_FH,
			MC_STATE_FRUN_THREAD,
			MC_STATE_FRUN_THREAD_FH,
			MC_STATE_FRUN_FH_JOG,
			/// <summary>
			/// MC_STATE_FRUN_TAP is 107, but MC_STATE_MRUN_TAP is 206. The groups are not
			/// offset-aligned because only the first has an FH_JOG member.
			/// </summary>
			MC_STATE_FRUN_TAP,
			MC_STATE_FRUN_MACROH,
			MC_STATE_FRUN_MACROH_JOG,
			MC_STATE_FRUN_SINGLE_BLOCK,
			/// <summary>
			/// Set to the top value of its range rather than following on from 110, so no state in
			/// the group can be numbered above it.
			/// </summary>
			MC_STATE_FRUN_END = 199,
			/// <summary>
			/// Restarts counting at 200, so MC_STATE_MRUN_MACROH_JOG is 208.
			/// </summary>
			MC_STATE_MRUN = 200,
			MC_STATE_MRUN_FH,
			MC_STATE_MRUN_PROBE,
			MC_STATE_MRUN_PROBE_FH,
			MC_STATE_MRUN_THREAD,
			MC_STATE_MRUN_THREAD_FH,
			MC_STATE_MRUN_TAP,
			MC_STATE_MRUN_MACROH,
			MC_STATE_MRUN_MACROH_JOG,
			MC_STATE_MRUN_END = 299
		};

		/// <summary>
		/// Loads the counter frequency into shared static state. GetTime divides by that value, so
		/// this must run before GetTime's results are used.
		/// </summary>
		public static void GetTimeInit()
		{
			Windows.QueryPerformanceFrequency(ref _QueryPerformanceFrequency);
		}

		/// <summary>
		/// Returns seconds elapsed since the previous GetTime call, not since GetTimeInit. Because
		/// the readings are static and shared, interleaved callers each get the interval since
		/// whichever call came last.
		/// </summary>
		public static Double GetTime()
		{
			Double rValue = 0;

			// The old reading is saved before the new one overwrites it, so the subtraction below
			// spans exactly one call-to-call interval.
			_QueryPerformanceCounterLast		= _QueryPerformanceCounter;
			Windows.QueryPerformanceCounter(ref _QueryPerformanceCounter);

			// If the saved previous reading is not above zero, the call only stores a fresh
			// reading and reports 0.
			if(_QueryPerformanceCounterLast > 0)
			{
				// For example, counts of 1,000,000 then 1,500,000 at a frequency of 10,000,000
				// give 500,000 / 10,000,000 = 0.05 seconds.
				rValue							= _QueryPerformanceCounter - _QueryPerformanceCounterLast;
				rValue							/= _QueryPerformanceFrequency;
			}
			else
			{
				rValue							= 0;
			}

			return rValue;
		}

		/// <summary>
		/// Maps message codes 0–30 to names for display. Every matched name carries a trailing
		/// space, so callers can append text directly, while the unmatched fallback "Unknown" has
		/// none.
		/// </summary>
		public static String MSG2Str(int msg)
		{
			switch(msg)
			{
				case 0: return "none ";
				case 1: return "exGCodeMessage ";
				case 2: return "exGCodeError ";
				case 3: return "exListMotionFrame ";
				case 4: return "exCodeVarChanged ";	
				case 5: return "exCNCVarChanged ";
				case 6: return "exMotionCommandAdded ";
				case 7: return "exMotionAborted ";
				case 8: return "exMotionStopped ";
				case 9: return "exCodeVarChangedDebug ";	
				case 10: return "exCNCVarChangedDebug ";
				case 11: return "exCodeVarChangedUserCall ";	
				case 12: return "exCNCVarChangedUserCall ";
				case 13: return "exReceived ";

				case 14: return "exEvaluateMathExp ";
				case 15: return "exCNCFileChanged ";

				case 16: return "exFeedholdAdded ";
				case 17: return "exSpindleSyncAdded ";

				case 18: return "exCodeVarChangedFeedhold ";
				case 19: return "exCNCVarChangedFeedhold ";

				case 20: return "exCodeVarChangedSpindleSync ";
				case 21: return "exCNCVarChangedSpindleSync ";

				case 22: return "exCNCVarChangedEN_RANGE ";
				case 23: return "exCNCVarChangedPrecalc ";

				case 24: return "exCNCVarChangedResetRS274 ";

				case 25: return "exGCodeStop ";
				case 26: return "exGCodeFeed ";
				case 27: return "exGCodeEnd ";
				case 28: return "mcMotionPathClear ";
				case 29: return "exReceiveError ";

				case 30: return "exSetHomePos ";
			}
			// Reached for negative codes and for anything above 30.
			return "Unknown";
		}

		/// <summary>
		/// Covers codes from 34001 to 34045. 34003 and 34028 have no case and return "Unknown" like
		/// out-of-range values. A few names, such as 34016 and 34020, keep a trailing space.
		/// </summary>
		public static string VAL2Str(int msg)
		{
			switch(msg)
			{
				case 34001: return "exConfigVerify";
				case 34002: return "exConfigRestart";
				case 34004: return "exConfigUpdateAxes";
				case 34005: return "exConfigUpdateMotors";
				case 34006: return "exConfigUpdateIO";
				case 34007: return "exConfigUpdateIOActivations";
				case 34008: return "exConfigUpdateIOAccumulators";
				case 34009: return "exConfigUpdateSignals";
				case 34010: return "exConfigSwitchProfile";
				case 34011: return "exConfigChangeProfile";
				case 34012: return "exConfigChangeMenu";
				case 34013: return "exUpdatePortalReq";
				case 34014: return "exCNCVarChangedResetMachine";
				case 34015: return "exCNCVarChangedAbortMachine";
				case 34016: return "exMachRSeqElementP2z ";
				case 34017: return "exCNCVarChangedControlStop";
				case 34018: return "exGCodeMSGError";	
				case 34019: return "exCallScript";	
				case 34020: return "exApproachDistY ";
				case 34021: return "exControlMachExCSParams";
				case 34022: return "exCallScriptDirect";	
				case 34023: return "exMachState";
				case 34024: return "exCNCFile";
				case 34025: return "exCNCState";
				case 34026: return "exCNCLine";
				case 34027: return "exCNCSubState";
				case 34029: return "exError";
				case 34030: return "exIsStillMoving";
				case 34031: return "exMachEReset";	
				case 34032: return "exEmgCode";
				case 34033: return "exSimulationMode";
				case 34034: return "exMachTapMode";
				case 34035: return "exMachModNo";
				case 34036: return "exMachGroupNo";
				case 34037: return "exRcFrameSize";
				case 34038: return "exMachSSot1";
				case 34039: return "exMachProbeActiveState";
				case 34040: return "exMachProbeEnable";
				case 34041: return "exMachMotorError";
				case 34042: return "exMachState600";
				case 34043: return "exMachTapModeError";
				case 34044: return "exMachStop";	
				case 34045: return "exMachStopDelay";	
			}
			return "Unknown";
		}

		/// <summary>
		/// Maps input signal codes 0–181. Many codes in that span return an empty string rather
		/// than "Unknown". An empty result means an in-range code with no name, and "Unknown" means
		/// a code outside every case.
		/// </summary>
		public static string ISIG2Str(int msg)
		{
			switch(msg)
			{
				case 0: return "exENC_RANGE";
				case 1: return "exCSCtrl";
				case 2: return "exMOVEX_LOW";
				case 3: return "exMOVEY_LOW";
				case 4: return "exMOVEZ_LOW";
				case 5: return "exMOVEXYZ";
				case 6: return "exMOVEXZ";
				case 7: return "exMOVEYZ";
				case 8: return "exFLPMoveTo";
				case 9: return "exFLPfinddabort";
				case 10: return "exFLPSyncMA";
				case 11: return "exJogX";
				case 12: return "exJogY";
				case 13: return "exJogZ";
				case 14: return "exE30StartJogTable";
				case 15: return "exE30StopJogTable";	
				case 16: return "exE30XYZ2MPosition";
				case 17: return "exExecuteMdi"; 
				// First of the in-range unnamed codes; the empty result lets a caller tell these
				// apart from out-of-range values.
				case 18: return "";
				case 19: return "exNewMCIGCode";
				case 20: return "exNewMCIIgnore";
				case 21: return "exMachEStop";
				case 22: return "exMachMaxDeltaTime";
				case 23: return "";
				case 24: return "";
				case 25: return "";
				case 26: return "exMachOrigOffsetCalculation";
				case 27: return "exMachHomeX";
				case 28: return "exMachHomeY";
				case 29: return "exMachHomeZ";
				case 30: return "exMachGotoX";
				case 31: return "exMachGotoY";
				case 32: return "exMachGotoZ";
				case 33: return "";
				case 34: return "exMachSetPosX";
				case 35: return "exMachSetPosY";
				case 36: return "exMachSetPosZ";
				case 37: return "exMachOffsetPosX";
				case 38: return "exMachOffsetPosY";
				case 39: return "exMachOffsetPosZ";
				case 40: return "";
				case 41: return "";
				case 42: return "exMachClearBuffer";
				case 43: return "exMachClearBufferBreakAll";
				case 44: return "exMachContinueBuffer";
				case 45: return "";
				case 46: return "exMachStartXYProbe";
				case 47: return "exMachZProbe";
				case 48: return "exMachXYProbe";
				case 49: return "exMachToolChangePosition";
				case 50: return "exMachFeedHoldOn";
				case 51: return "exMachMeasureTool";
				case 52: return "exMachStartSSO1";
				case 53: return "exMachReciprocate";
				case 54: return "";
				case 55: return "exMachReciprocateCtrl";
				case 56: return "exMachGoLastMcodeState";
				case 57: return "exMachIoTriggeredPause";
				case 58: return "exMachStartZProbe";
				case 59: return "exMachZProbeMainEntry";
				case 60: return "exMachRecoverMode";
				case 61: return "exGcodeTrace";
				case 62: return "exMachOverTravel";
				case 63: return "exMachMasterIO1";
				case 64: return "exMachMasterIO2";
				case 65: return "exScriptMChange";
				case 66: return "exScriptMCorrect";
				case 67: return "exScriptMEngage";
				case 68: return "exScriptMDwell";
				case 69: return "exScriptMMeasure";
				case 70: return "exScriptMOpSetR";
				case 71: return "";
				case 72: return "";
				case 73: return "exMachMasterIO3";
				case 74: return "exMachMasterIO4";
				case 75: return "";
				case 76: return "";
				case 77: return "";
				case 78: return "";
				case 79: return "";
				case 80: return "";
				case 81: return "";
				case 82: return "exMachSSO1Initialize";
				case 83: return "exMachSSO1Stop";
				case 84: return "exMachSSO1Cond";
				case 85: return "exMachSSO1Resume";
				case 86: return "exMachSSO1Pause";
				case 87: return "exMachCheckIsStill";
				case 88: return "";
				case 89: return "";
				case 90: return "";
				case 91: return "";
				case 92: return "";
				case 93: return "";
				case 94: return "";
				case 95: return "";
				case 96: return "exMachPreProbeTool";
				case 97: return "";
				case 98: return "";
				case 99: return "";
				case 100: return "exW_Offset";
				case 101: return "exW_SetOffset";
				case 102: return "exW_SetPos";
				case 103: return "exW_OverridePosition";
				case 104: return "exW_SetBufferSynced";
				case 105: return "exW_SetANIN";
				case 106: return "exW_SetSIG";
				case 107: return "exW_OKtoJog";
				case 108: return "";
				case 109: return "exW_ResetAllOffset";
				case 110: return "";
				case 111: return "exW_OverrideOn";
				case 112: return "exW_MoveTo";
				case 113: return "exW_SetPosition";
				case 114: return "exW_SetPositionSynced";
				case 115: return "";
				case 116: return "exW_SetI";
				case 117: return "exW_CalibrateI";
				case 118: return "exW_CalibrateI2";
				case 119: return "exW_TakeAsMotCounts";
				case 120: return "exW_MDICommand";
				case 121: return "exW_CalibrateI3";
				case 122: return "exW_CalibrateI4";
				case 123: return "";
				case 124: return "exControlFeedRate";
				case 125: return "exControlEditorGCodeExecution";
				case 126: return "";
				case 127: return "";
				case 128: return "exPluginMessageBox";
				case 129: return "exE30_E0";
				case 130: return "exE30_PSStop";	
				case 131: return "exE30_AlarmFault";
				case 132: return "exE30_PSFaultCode";
				case 133: return "exE30_jb_MoveXY";
				case 134: return "";
				case 135: return "exE30_jb_MoveA";
				case 136: return "exE30_MoveTable";	
				case 137: return "exE30_X2M";	
				case 138: return "exE30_Y2M";	
				case 139: return "exE30_Z2M";	
				case 140: return "exE30_A2M";	
				case 141: return "";
				case 142: return "";
				case 143: return "";
				case 144: return "";
				case 145: return "";
				case 146: return "exW_EmulatePosition";
				case 147: return "exW_GetControlMachExCSParams";
				case 148: return "";
				case 149: return "";
				case 150: return "exM51_Alarms";
				case 151: return "";
				case 152: return "";
				case 153: return "";
				case 154: return "";
				case 155: return "";
				case 156: return "";
				case 157: return "";
				case 158: return "";
				case 159: return "";
				case 160: return "";
				case 161: return "";
				case 162: return "";
				case 163: return "exPN_RNFILRESET";	
				case 164: return "exPN_RNCFILEOPEN";
				case 165: return "exPN_RNPFILEOPEN";
				case 166: return "exPN_ScriptFileOpen";
				case 167: return "exPN_ScriptFilePath";
				case 168: return "exPN_SelectFeed";
				case 169: return "";
				case 170: return "exPN_DrawMapFile";
				case 171: return "";
				case 172: return "";
				case 173: return "exPN_ShowOpenFileDialog";
				case 174: return "exPN_ShowSaveFileDialog";
				case 175: return "exPN_ShowOpenFileDialogMulti";
				case 176: return "exPN_SwitchScreenSet";
				case 177: return "exPN_SetMotion";
				case 178: return "exTC_ToolLengthMeasure_G";
				case 179: return "exTC_ToolLengthMeasure_E";
				case 180: return "exTC_ToolNextToCalibrate";
				case 181: return "exTouchProbeSpinArc";
			}
			return "Unknown";
		}

		/// <summary>
		/// Maps output signal codes 0–146 the same way as ISIG2Str. Codes 51, 52 and 54 yield an
		/// empty string, and values outside the cases yield "Unknown".
		/// </summary>
		public static string OSIG2Str(int msg)
		{
			switch(msg)
			{
				case 0: return "exB_STATE_reset";
				case 1: return "exB_CNCStart";
				case 2: return "exB_CNCStop";
				case 3: return "exB_STOP_CNC_reset";
				case 4: return "exB_STOP_CNC_set";
				case 5: return "exB_STATE_reept";
				case 6: return "exB_STATE_set";
				case 7: return "exB_STATE_dryrun";
				case 8: return "exB_STATE_setref";
				case 9: return "exB_STATE_feedh";
				case 10: return "exB_STATE_block";
				case 11: return "exB_STATE_store";
				case 12: return "exB_STATE_sstart";
				case 13: return "exB_STATE_mpgmode";
				case 14: return "exB_STATE_homed";
				case 15: return "exB_STATE_joging";
				case 16: return "exB_STATE_surface1";
				case 17: return "e_B_STATE_drycycle";
				case 18: return "e_B_STATE_cycleStart";
				case 19: return "e_B_STATE_stepFeed";
				case 20: return "e_B_STATE_skipAlarm";
				case 21: return "e_B_STATE_spindleEnable";
				case 22: return "e_B_STATE_airPurgeValve";
				case 23: return "e_B_STATE_floodCoolant";
				case 24: return "e_B_STATE_mistCoolant";
				case 25: return "exB_STATE_feedHold";
				case 26: return "exB_STATE_cycleFinish";
				case 27: return "exB_STATE_busyAlarm";
				case 28: return "e_B_STATE_CDD";
				case 29: return "exB_STATE_eOnStop";
				case 30: return "exB_STATE_eOffStop";
				case 31: return "exB_CNC_cameraPresent";
				case 32: return "exB_CNC_vesselDetector";
				case 33: return "exB_CNC_dismount";
				case 34: return "exB_CNC_zero";
				case 35: return "exB_CNC_stop";
				case 36: return "exB_CNC_reset";
				case 37: return "exB_CNC_4thAxisRestart";
				case 38: return "exB_CNC_rVesselDetect";
				case 39: return "exB_CNC_tailStockMove";
				case 40: return "exB_CMD_acceptToken";
				case 41: return "exB_TRIG_zpreset";
				case 42: return "exB_TEST_inrotation";
				case 43: return "exB_TRIG_safepoint";
				case 44: return "exB_TRIG_inspos";
				case 45: return "exB_TRIG_cameraDone";
				case 46: return "exB_TRIG_probed";
				case 47: return "exB_TRIG_rdone";
				case 48: return "exB_SET_inloading";
				case 49: return "exB_SET_outloading";
				case 50: return "exB_SET_resetCycle";
				case 51: return "";
				case 52: return "";
				case 53: return "exB_SET_eStopWarn";
				case 54: return "";
				case 55: return "exB_CNC_rETR_surface";
				case 56: return "exB_CNC_cTo360pp";
				case 57: return "e_B_TRIG_tsensHit";
				case 58: return "e_B_TRIG_tsensRsrvd";
				case 59: return "exB_SET_prevtail";
				case 60: return "exB_SET_haltLoading";
				case 61: return "exB_UNLOCK_tailstock";
				case 62: return "e_B_TRIG_pprobe";
				case 63: return "e_B_SET_stoplock";
				case 64: return "exCNCRealStop";
				case 65: return "exB_CNC_cameraDone";
				case 66: return "exB_CMD_Jog";
				case 67: return "exB_CMD_InspectStart";
				case 68: return "exB_CMD_RotatorJog";
				case 69: return "exB_CMD_RotatorJogCancel";
				case 70: return "exB_CMD_GantryJog";
				case 71: return "exB_CMD_GantryJogCancel";
				case 72: return "exB_CMD_TailstockJog";
				case 73: return "exB_CMD_TailstockJogCancel";
				case 74: return "exB_CMD_VibratorJog";
				case 75: return "exB_CMD_VibratorJogCancel";
				case 76: return "exB_CMD_LightJog";
				case 77: return "exB_CMD_LightJogCancel";
				case 78: return "exB_CMD_TESTOutRotation";
				case 79: return "exB_CMD_CameraJog";
				case 80: return "exB_CMD_CameraJogCancel";
				case 81: return "exB_CMD_MaterialCenterCam";
				case 82: return "exB_CMD_MaterialCrossCam";
				case 83: return "exB_CMD_WheelCenterCam";
				case 84: return "exB_CMD_WheelCrossCam";
				case 85: return "exB_CMD_WheelDiameterCam";
				case 86: return "exB_CMD_zpreset";
				case 87: return "exB_CMD_rdone";
				case 88: return "exB_CMD_surfaceGradCenter";
				case 89: return "exB_CMD_surfaceGradLeft";
				case 90: return "exB_CMD_surfaceGradRight";
				case 91: return "exB_CMD_surfaceMap";
				case 92: return "exB_CMD_cycleStart";
				case 93: return "exB_CMD_feedHold";
				case 94: return "exB_CMD_cycleStop";
				case 95: return "exB_CMD_cycleReset";
				case 96: return "exB_CMD_cycleMachinePause";
				case 97: return "exB_CMD_showProbe";
				case 98: return "exB_CMD_hideProb";
				case 99: return "exB_CMD_blockDelete";
				case 100: return "exB_CMD_singleBlock";
				case 101: return "exB_CMD_optionalStop";
				case 102: return "exB_CMD_dryRun";
				case 103: return "exE30_X0";
				case 104: return "exE30_X1";
				case 105: return "exE30_X2";
				case 106: return "exE30_X3";
				case 107: return "exE30_X4";
				case 108: return "exE30_X5";
				case 109: return "exE30_X6";
				case 110: return "exE30_X7";
				case 111: return "exE30_X8";
				case 112: return "exE30_X9";
				case 113: return "exE30_X10";
				case 114: return "exE30_X11";
				case 115: return "exE30_X12";
				case 116: return "exE30_X13";
				case 117: return "exE30_E13";
				case 118: return "exE30_X17";
				case 119: return "exE30_X18";
				case 120: return "exE30_X21";
				case 121: return "exE30_X22";
				case 122: return "exE30_X23";
				case 123: return "exE30_X14";
				case 124: return "exE30_X15";
				case 125: return "exE30_X16";
				case 126: return "exE30_Y0";
				case 127: return "exE30_Y1";
				case 128: return "exE30_Y2";
				case 129: return "exE30_Y3";
				case 130: return "exE30_Y4";
				case 131: return "exE30_Y5";
				case 132: return "exE30_Y6";
				case 133: return "exE30_Y7";
				case 134: return "exE30_jb_MoveXY";
				case 135: return "exE30_XYStop";
				case 136: return "exE30_XBwdJog";
				case 137: return "exE30_XFwdJog";
				case 138: return "exE30_YRightJog";
				case 139: return "exE30_YLeftJog";
				case 140: return "exE30_jb_MoveA";
				case 141: return "exE30_A_Stop";
				case 142: return "exE30_TableCW";
				case 143: return "exE30_TableCCW";
				case 144: return "exE30_E30_SynG01";
				case 145: return "exE30_SynG01";
				case 146: return "exE30_SynG01_reject";
			}
			return "Unknown";
		}

		/// <summary>
		/// Decodes a bit mask instead of a single value, listing one name per set flag. Only bits 4
		/// through 256 are checked. Bits 1 and 2 and anything above 256 are ignored, and a mask
		/// with none of the checked bits returns an empty string, not "Unknown".
		/// </summary>
		public static string PLUG_TYPE2Str(int msg)
		{
			String str = "";

			// Each test is independent, so several names can be combined. For example, 68 (64 + 4)
			// yields "MPGA DB25" in ascending bit order.
			if( (msg & 4) == 4)
			{
				str += "MPGA ";
			}
			if( (msg & 8) == 8)
			{
				str += "MPGB ";
			}
			if( (msg & 16) == 16)
			{
				str += "JOYSTICK ";
			}
			if( (msg & 32) == 32)
			{
				str += "DB9 ";
			}
			if( (msg & 64) == 64)
			{
				str += "DB25 ";
			}
			if( (msg & 128) == 128)
			{
				str += "LPT ";
			}
			if( (msg & 256) == 256)
			{
				str += "ETHERNET ";
			}

			// Every appended name ends in a space, so trimming removes only the final separator.
			// For instance "MPGA DB25 " becomes "MPGA DB25".
			return str.Trim( new char[ 1 ] { ' ' } );
		}

		/// <summary>
		/// The values look like flags, but they are matched exactly. A combined value such as 3 or
		/// 6 therefore returns "Unknown" rather than two names.
		/// </summary>
		public static string IO_TYPE2Str(int msg)
		{
			switch(msg)
			{
				case 0: return "INPUT";
				case 1: return "OUTPUT";
				case 2: return "ANALOGUE OUT";
				case 4: return "ANALOGUE IN";
				case 8: return "SPINDLE COMMANDED SPEED";
			}
			return "Unknown";
		}

		/// <summary>
		/// Maps codes 0–15 from a separate numbering. Some names also appear in other tables under
		/// different codes, such as exSetHomePos at message 30 and exApproachDistY at 34020. The
		/// caller must choose the function that matches the source of the code.
		/// </summary>
		public static string EX2Str(int msg)
		{
			switch(msg)
			{
				case 0: return "exSetHomePos";
				case 1: return "exVectorCenterY";
				case 2: return "exApproachDistY";
				case 3: return "exCobraParam16";
				case 4: return "exTapReversePercent";	
				case 5: return "exTapRetractPercent";	
				case 6: return "exTapMinPosAddon";	
				case 7: return "exTapYStart";	
				case 8: return "exCNCThreadCurrentAngle";
				case 9: return "exMachOvershootOverride";
				case 10: return "exMacroHookTrigZProbClearance";
				case 11: return "exMacroHookTrigZProbDistance";
				case 12: return "exMacroHookTrigZProbAbort";
				case 13: return "exMacroHookTrigZProbActiveState";
				case 14: return "exMacroHookTrigZProbErrTol";
				case 15: return "exStepGlobal";
			}
			// Reached for negative codes and for anything above 15.
			return "Unknown";
		}
	}
}
