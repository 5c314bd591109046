/*
 * Connects a CNC controller object to Mach4 through Mach4API calls. Loading starts a thread that
 * builds and initializes the CNC and subscribes OnUpdate to it. Initialization registers the
 * device and its I/O handles, starts a timer and syncs positions. Each timer tick, LoopFunc pulls
 * execution cycles from Mach4, turns each into a move in units and queues it on the controller
 * while enough buffer is free, then finishes pending home and stop requests. Controller updates
 * push position, velocity and I/O back into Mach4, and Msg turns Mach4 messages into enable,
 * configure, start, stop and home actions.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace IxvoRo.API {
	/// <summary>
	/// Kept out of COM by the attribute; the public mcPlugin* methods are the class's outward
	/// surface.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class Mach4APIPlugin {
		
		#region Variables/Constants
		
			/* Declaring variables */
			
			private volatile int _IsAlive;
			
			/* Loop */
			
			private System.Threading.Timer _LoopTimer;
			/// <summary>
			/// Base loop period in milliseconds: 1/50 s * 1000 * 2 = 40 ms. CreateLoop uses half of
			/// it, so the timer ticks every 20 ms.
			/// </summary>
			private double _LoopTimerTime = 1.0d / 50 * 1000 * 2;
			
			/// <summary>
			/// Reentrancy guard for LoopFunc. It is set 0-&gt;1 by CompareExchange at entry and
			/// reset to 0 at exit, so overlapping timer ticks return at once.
			/// </summary>
			private volatile int _LoopBusy;
			
			/// <summary>
			/// Asks LoopFunc to stop queueing cycles. It is consumed and cleared at the end of the
			/// same LoopFunc call.
			/// </summary>
			private bool  _LoopStop;
			/// <summary>
			/// Paired with _LoopStop: also halts the controller, waits for its buffer to drain,
			/// resyncs positions and re-baselines the next cycle.
			/// </summary>
			private bool  _LoopStopStop;
			
			/// <summary>
			/// When set, the next executed cycle re-reads the controller position as the starting
			/// point and resets the cycle count and line ring.
			/// </summary>
			private bool  _LoopCycleFirst;
			/// <summary>
			/// Set on the first diagnostic cycle so a run of diagnostic cycles arms _LoopCycleFirst
			/// only once; cleared by any other cycle type.
			/// </summary>
			private bool  _LoopCycleSkip;
			/// <summary>
			/// End point, in steps, of the last move queued on the controller. Each new move is
			/// sent as a segment from here to the new target.
			/// </summary>
			private Coord _LoopCyclePosLast;
			/// <summary>
			/// Cycle type seen last, used so the type log line is written only when the type
			/// changes.
			/// </summary>
			private int  _LoopCycleTypeLast = (int)CNC.ExecutionType.EX_UNKNOWN;
			/// <summary>
			/// Sequence count passed with each move. It increases per accepted move and is set to
			/// -1 when the controller refuses one.
			/// </summary>
			private int  _LoopCycleNum;
			/// <summary>
			/// Ring of executed G-code line numbers, indexed by cycle count modulo
			/// MC_MOTORCYCLE_NUM.
			/// </summary>
			private int[] _LoopCycleNumList = new int[CNC.MC_MOTORCYCLE_NUM];
			
			/// <summary>
			/// Homing in progress. Set by the VERBOSE_HOME message and cleared by LoopFunc once the
			/// controller buffer is empty.
			/// </summary>
			private bool _HomeExec;
			/// <summary>
			/// Start time of the last homing request. It spaces out home handling (2 s) and delays
			/// completion checks (100 ms).
			/// </summary>
			private DateTime _HomeTime = DateTime.Now;
			
			/// <summary>
			/// Local estimate of free controller buffer slots. OnUpdate copies it from the
			/// controller, and LoopFunc decrements it per queued move so it can throttle between
			/// updates.
			/// </summary>
			private volatile int _BufferFree;
			
			/* Main Data */
			
			private ICoord _PositionLast = new Coord();
			/// <summary>
			/// Current and previous step positions and per-axis speeds, recomputed on every
			/// controller update.
			/// </summary>
			private ICoord _Position     = new Coord();
			private ICoord _VelocityLast = new Coord();
			private ICoord _Velocity     = new Coord();
			
			/// <summary>
			/// Last reported standstill state; only a change triggers the still or move handling.
			/// </summary>
			private bool _IsStill;
			
			/* IO */
			
			private uint _EStopState;
			/// <summary>
			/// Mach4 I/O handles returned by mcDevRegisterIo in mcPluginInit; UpdateIO writes
			/// controller state into them.
			/// </summary>
			private uint _PauseState;
			private uint _ErrorState;
			
			/// <summary>
			/// Handles for the digital inputs; bit i of the controller's Input mask drives
			/// _Input[i].
			/// </summary>
			private uint[] _Input   = new uint[CNC.MC_PORT_PIN_NUM];
			/// <summary>
			/// Two limit handles per core axis (plus and minus) and one extra, which ConfigInput
			/// maps to the limit-override signal.
			/// </summary>
			private uint[] _Limit   = new uint[2 * CNC.MC_CORE_AXES_NUM + 1];
			private uint[] _Jog     = new uint[CNC.MC_CORE_AXES_NUM];
			/// <summary>
			/// Four handles each for the control and extra input bits, filled from the low four
			/// bits of Ctrl and ExtIn.
			/// </summary>
			private uint[] _Ctrl    = new uint[4];
			private uint[] _ExtIn   = new uint[4];

			/// <summary>
			/// Output handles. ConfigOutput maps _Output[0..7] to the L1-L4 and D0-D3 signals, and
			/// _Enable to the solenoid signal when motor enable is on.
			/// </summary>
			private uint   _Enable;
			private uint[] _Output = new uint[CNC.MC_PORT_PIN_NUM];
			private uint[] _ExtOut = new uint[4];
			
			/* Misc. */
			
			private int[] _ReportStop = new int[CNC.MC_MOTORCYCLE_NUM];
			
			
			/* Declaring main variables */
			
			private CNC  _Cnc;
			
			/// <summary>
			/// Set by the VERBOSE_INITIALIZE message and cleared by VERBOSE_CLOSE. Until it is set,
			/// LoopFunc, the Config methods and the update path do nothing.
			/// </summary>
			private bool _PluginEnabled;
			
			/// <summary>
			/// Mach4 instance number from mcPluginInit, passed to every instance-level Mach4API
			/// call.
			/// </summary>
			private int  _Instance;
			
			/// <summary>
			/// Device handle from mcDevRegister, needed to register each I/O handle.
			/// </summary>
			private uint _HDevice;
			
			private uint _HPlug;
			
			/// <summary>
			/// Set by MainThreadFunc only when a CNC object survives setup; mcPluginLoad waits on
			/// it for at most 500 ms.
			/// </summary>
			private System.Threading.ManualResetEvent _MainThreadEvent = new System.Threading.ManualResetEvent(false);
			
		#endregion
		
		#region Main Functions
			
			#region Loop Functions
				
				/* Create execution timer */
				private void CreateLoop() {
					// Due time 0 starts ticking at once, with a period of 0.5 * 40 = 20 ms.
					// Callbacks run on pool threads and can overlap, which _LoopBusy guards
					// against.
					_LoopTimer = new System.Threading.Timer(LoopFunc, null, 0, (int)(0.5d * _LoopTimerTime));
				}
				
				/// <summary>
				/// Requests a full stop, then disposes the timer. With wait, Dispose(WaitHandle)
				/// signals only after queued callbacks finish, so no LoopFunc runs after this
				/// returns.
				/// </summary>
				private void ExitLoop(bool wait) {
					StopCycle(true);
					
					if (_LoopTimer != null) {
						if (wait) {
							using (ManualResetEvent disposed = new ManualResetEvent(false)) {
								_LoopTimer.Dispose(disposed);
								disposed.WaitOne();
							}
						} else {
							_LoopTimer.Dispose();
						}
						_LoopTimer = null;
					}
				}
				
				
				
				/// <summary>
				/// Prepares Mach4 for a new run: clears the line ring, passes the controller's
				/// interpolation time to mcInCycle and reads the last stop code, ignoring the
				/// result.
				/// </summary>
				private void InitCycle() {
					Array.Clear(_LoopCycleNumList, 0, _LoopCycleNumList.Length);
					
					if (_Cnc != null) {
						Mach4API.mcInCycle(_Instance, _Cnc.InterpolationTime);
						
						Mach4API.mcCntGetLastStopCode(_Instance);
						
						AddLog(CNC.Verbose.VERBOSE_UPDATE);
					}
				}
				
				/// <summary>
				/// Writes the controller's step position into each Mach4 motor and commits it with
				/// mcCntSetLastPositions. This lets Mach4's next planned moves start where the
				/// hardware actually is. Used after init, on cycle start and after a stop drain.
				/// </summary>
				private void SyncCycle() {
					if (_Cnc != null) {
						ICoord posCur = _Cnc.PositionSteps;
						
						for (int m = 0; m < CNC.MC_MOTORCYCLE_NUM; m += 1) {
							Mach4API.mcCntSetMotorCPos(_Instance, m, posCur.Get(m));
						}
						
						Mach4API.mcCntSetLastPositions(_Instance);
						
						AddLog(CNC.Verbose.VERBOSE_SYNCPOS);
					}
				}
				
				/// <summary>
				/// Arms _LoopCycleFirst so the first cycle LoopFunc handles re-baselines from the
				/// controller position.
				/// </summary>
				private void StartCycle() {
					if (_Cnc != null) {
						AddLog(CNC.Verbose.VERBOSE_START);
					
						_LoopCycleFirst = true;
					}
				}
				
				/// <summary>
				/// Asks LoopFunc to stop queueing. With stop true it also halts the controller and
				/// resyncs; with false (cycle start) it only ends the current queueing pass. Does
				/// nothing while no CNC exists.
				/// </summary>
				private void StopCycle(bool stop) {
					if (_Cnc != null) {
						_LoopStopStop = stop;
						_LoopStop = true;
						
						AddLog(CNC.Verbose.VERBOSE_STOP);
					}
				}
				
				/// <summary>
				/// Timer callback and the only place moves are queued. It drains Mach4 cycles into
				/// the controller until the buffer is full enough, a diagnostic or empty cycle
				/// appears, or a stop is requested, then finishes pending homing and stop work.
				/// </summary>
				private void LoopFunc(object stateInfo) {
					if (!_PluginEnabled) { return; }
					if (Interlocked.CompareExchange(ref _LoopBusy, 1, 0) != 0) { return; }
					
					_IsAlive++;
					
					// Keeps about two seconds of cycles queued. With BufferSize 1000 and
					// InterpolationTime 0.01 s, the limit is 1000 - 2*100 = 800, so queueing
					// continues only while more than 800 slots are free.
					int freeLimit = _Cnc.BufferSize - 2 * (int)(1.0d / _Cnc.InterpolationTime);
					// With a small buffer the formula can go negative (BufferSize 100 gives -100),
					// so the limit is floored at 8 free slots.
					if (freeLimit < 8) { freeLimit = 8; }
					
					Mach4API.execution_info exInfo = new Mach4API.execution_info();
					while (!_LoopStop && _BufferFree > freeLimit) {
						// Asks Mach4 to execute cycles and fills exInfo with the cycle type,
						// duration, line and per-motor positions.
						int execNumCycles = Mach4API.mcCntExecNumCycles(_Instance, out exInfo);
						
						if (_LoopCycleTypeLast != exInfo.exType) {
							AddLog("CNCUSBController POV Plugin: Execution cycle with type: " + exInfo.exType.ToString());
						}
						
						// During diagnostic cycles no moves are queued. The first one arms a
						// re-baseline so normal execution restarts from the controller's real
						// position.
						if (exInfo.exType == (int)CNC.ExecutionType.EX_DIAGNOSTIC) {
							if (!_LoopCycleSkip) {
								_LoopCycleFirst = true;
								_LoopCycleSkip = true;
							}
							
							_LoopCycleTypeLast = exInfo.exType;
							
							break;
						}
						else {
							_LoopCycleSkip = false;
						}
						
						// No cycles left to execute, so the while loop ends for this tick.
						if (execNumCycles == 0) {
							_LoopCycleTypeLast = exInfo.exType;
							break;
						}
						
						#region Cycle backtracing stale
						
						// Re-baseline: the segment start becomes the controller's current step
						// position, and the count and line ring restart.
						if (_LoopCycleFirst) {
							AddLog(CNC.Verbose.VERBOSE_LOOP);
							
							_LoopCycleFirst = false;
							
							_LoopCyclePosLast = (Coord)_Cnc.PositionSteps.Clone();
							
							_LoopCycleNum      = 0;
							Array.Clear(_LoopCycleNumList, 0, _LoopCycleNumList.Length);
						}
						
						// Only motion-like cycle types produce moves; the 'break' statements
						// inside the block leave the switch, not the while loop.
						switch (exInfo.exType) {
							case (int)CNC.ExecutionType.EX_START_FROM:
							case (int)CNC.ExecutionType.EX_MOVE:
							case (int)CNC.ExecutionType.EX_ARC_CW:
							case (int)CNC.ExecutionType.EX_ARC_CCW:
							case (int)CNC.ExecutionType.EX_DWELL:
							case (int)CNC.ExecutionType.EX_HOME:
								{
									// Cycles of 1 ms or less are skipped without queueing
									// anything.
									if (exInfo.exCycleTime <= 0.001d) {
										_LoopCycleTypeLast = exInfo.exType;
										break;
									}
									
									// The target starts as the last end point, and only motors
									// that are enabled and not the spindle overwrite their axis
									// with the fractional absolute position.
									var posEx = _LoopCyclePosLast.Clone();
									
									for (int m = 0; m < CNC.MC_MOTORCYCLE_NUM; m++) {
										var moInfo = exInfo.exMotors[m];
										
										if (moInfo.enabled && moInfo.axisId != CNC.MC_SPINDLE_AXIS) {
											posEx.Set(moInfo.axisId, moInfo.posAbsFract);
										}
									}
									
									// The target equals the last end point, so there is nothing to
									// send.
									if (posEx.Equals(_LoopCyclePosLast)) {
										_LoopCycleTypeLast = exInfo.exType;
										break;
									}
									
									// Both end points are converted from counts to units with
									// StepsPerUnit and sent with the cycle time and sequence
									// count.
									bool moveRes = _Cnc.SendMovePosTimeNum(CNC.CountsToUnits(_LoopCyclePosLast, _Cnc.StepsPerUnit), CNC.CountsToUnits(posEx, _Cnc.StepsPerUnit), exInfo.exCycleTime, _LoopCycleNum);
									
									// On success the count and local buffer estimate advance. The
									// line is stored at slot count % MC_MOTORCYCLE_NUM (with 6
									// slots, count 7 goes to slot 1), and the end point becomes
									// the new start.
									if (moveRes) {
										_LoopCycleNum += 1;
										_BufferFree   -= 1;
										
										_LoopCycleNumList[_LoopCycleNum % CNC.MC_MOTORCYCLE_NUM] = exInfo.exLine;
										
										_LoopCyclePosLast.CopyFrom(posEx);
									} else {
										// On refusal the error text depends on E-stop state. Both
										// stop flags are set, so the while loop exits and the stop
										// block below drains, resyncs and re-baselines.
										_LoopCycleNum = -1;
										
										if (!_Cnc.EStop) {
											Mach4API.mcCntSetErrorMsg(_Instance, CNC.Verbose.VERBOSE_CND_NOTSUPPORTED);
										} else {
											Mach4API.mcCntSetErrorMsg(_Instance, CNC.Verbose.VERBOSE_DNG_NOTSUPPORTED);
										}
										
										_LoopStop = true;
										_LoopStopStop = true;
										
										_Cnc.SendStop();
									}
									
									_LoopCycleTypeLast = exInfo.exType;
								}
								break;
							default:
								_LoopCycleTypeLast = exInfo.exType;
								break;
						}
						#endregion
					}
					
					#region Plugin commands
					
					// Homing finishes once at least 100 ms have passed since the request and the
					// controller buffer is empty. Every core axis is then marked home-complete and
					// the unlock message is posted.
					if (_HomeExec) {
						TimeSpan homeDelta = DateTime.Now - _HomeTime;
						if (homeDelta.TotalMilliseconds > 100) {
							if (_Cnc.BufferFree == _Cnc.BufferSize) {
								_HomeExec = false;
								
								for (int axis = 0; axis < CNC.MC_CORE_AXES_NUM; axis += 1) {
									Mach4API.mcAxisHomeComplete(_Instance, axis);
								}
								
								Mach4API.mcCntSetErrorMsg(_Instance, CNC.Verbose.VERBOSE_HOMEUNLOCK);
							}
						}
					}
					
					// Runs on the timer thread inside the busy guard, so further ticks return at
					// once during the drain wait.
					if (_LoopStop) {
						_LoopStop = false;
						
						Mach4API.mcCntGetLastStopCode(_Instance);
						
						if (_LoopStopStop) {
							_LoopStopStop = false;
							
							_Cnc.SendStop();
							
							int stopTime = 0;
							// Waits for the controller buffer to empty, giving up after about 1000
							// one-millisecond sleeps; sleep granularity can make this longer than
							// a second.
							while (_Cnc.BufferFree != _Cnc.BufferSize) {
								Thread.Sleep(1);
								if (stopTime++ > 1000) { break; }
							}
							
							SyncCycle();
							
							// Ensures the next queued cycle starts from the freshly synced
							// controller position.
							_LoopCycleFirst = true;
						}
					}
					#endregion
					
					// Releases the guard taken by CompareExchange at entry.
					_LoopBusy = 0;
				}
				
			#endregion
			
			#region Config Functions
				
				/// <summary>
				/// Rebuilds the Mach4 axis and motor setup from the CNC settings. Every motor's
				/// axis mapping and motor map are cleared first. Then each motor's axis info and
				/// motor info are written, with speeds, accelerations and limits converted from
				/// units to counts.
				/// </summary>
				private void ConfigAxes() {
					AddLog(string.Format("Configure Axes ({0})", new object[1])); // Log line
					
					if (!_PluginEnabled) { return; }			
					
					#region Reset axes
					for (int m = 0; m < CNC.MC_MOTORCYCLE_NUM; m += 1) {
						Mach4API.mcAxisDerefAll(_Instance, m);
						Mach4API.mcAxisUnmapMotors(_Instance, m);
						Mach4API.mcAxisSetEnable(_Instance, m, 0);
					}
					#endregion
					
					#region Reset mocs
					for (int m = 0; m < CNC.MC_MOTORCYCLE_NUM; m += 1) {
						Mach4API.mcMotorUnmap(_Instance, m);
					}
					#endregion
					
					#region Config axes
					for (int m = 0; m < CNC.MC_MOTORCYCLE_NUM; m++) {
						// Each motor m is paired with the single axis bit 1<<m.
						AxisEnum axisEnum = (AxisEnum)(1 << m);
						MotorFuncEnum motorFunc = (MotorFuncEnum)(byte)_Cnc.MotorFunc.Get(m);
						// The motor is reversed when its configured direction equals DIR_CCW.
						bool dir = (_Cnc.MotorReverse.Get(m) == (int)CNC.DirEnums.DIR_CCW);
						
						bool enable = (axisEnum != AxisEnum.None);
						
						// Defaults used when no axis index is found: 1 count per unit, minimum
						// speed and acceleration, and soft limits of +/-int.MaxValue.
						double countsPerUnit = 1.0d;
						double speed = CNC.MIN_VEL;
						double accel = CNC.MIN_ACCEL;
						double backlash = 0.0d;
						int softMaxLimit = int.MaxValue;
						int softMinLimit = -int.MaxValue;
						
						int axis = -1;
						
						if (enable) {
							// The axis bit is turned into an axis index, with MC_SPINDLE_AXIS-1
							// passed to AxisToIndex.
							if (axisEnum != AxisEnum.None) { axis = CNC.AxisToIndex((ushort)axisEnum, CNC.MC_SPINDLE_AXIS-1); }
							else if (motorFunc != MotorFuncEnum.None) { axis = (((byte)motorFunc) & 0x5f) - 1; }
							else { axis = 0; }
							
							if (axis != -1) {
								Mach4API.mcAxisGetAxisInfo(_Instance, axis);
								Mach4API.mcAxisGetPluginDOF(_Instance, axis, m);
								
								countsPerUnit = _Cnc.StepsPerUnit.Get(axis);
								// Non-positive steps per unit fall back to MIN_CUTS so the
								// conversions below never scale by zero.
								if (countsPerUnit <= 0.0d) { countsPerUnit = CNC.MIN_CUTS; }
								
								// Units per minute become counts per second; for example, 3000
								// units/min at 200 counts/unit gives 3000*200/60 = 10000.
								speed = _Cnc.AxisMaxSpeed.Get(axis) * countsPerUnit / 60.0d;
								if (speed <= 0.0d) { speed = (CNC.MIN_SPEED * countsPerUnit) / 60.0d; }
								
								accel = _Cnc.AxisAcceleration.Get(axis) * countsPerUnit;
								backlash = _Cnc.AxisBacklash.Get(axis) * countsPerUnit;
								// Soft limits in counts are truncated toward zero by the int cast,
								// while the axis info below keeps them in units.
								softMaxLimit = (int)(_Cnc.AxisLimit2.Get(axis) * countsPerUnit);
								softMinLimit = (int)(_Cnc.AxisLimit1.Get(axis) * countsPerUnit);
								
								Mach4API.axisinfo pAxisInfo;
								Mach4API.mcAxisGetInfoStruct(_Instance, axis, out pAxisInfo);
								
								pAxisInfo.Enabled   = true;
								pAxisInfo.IsSpindle = false;
								pAxisInfo.OutOfBandAxis = false;
								pAxisInfo.VelocityMode = false;
								pAxisInfo.BufferJog = false;
								pAxisInfo.SoftlimitEnabled = (_Cnc.AxisSoftLimit.Get(axis) == (int)CNC.BIStateEnum.BIS_ON);
								pAxisInfo.SoftlimitUsed = false;
								pAxisInfo.SoftMaxLimit = _Cnc.AxisLimit2.Get(axis);
								pAxisInfo.SoftMinLimit = _Cnc.AxisLimit1.Get(axis);
								pAxisInfo.HomeOrder = (int)_Cnc.AxisHomeSeq.Get(axis);
								
								// A positive home order means the axis homes. Direction is the
								// sign of the home direction setting, and home speed is a
								// percentage of max speed: 500 of 2000 gives 25. A max speed near
								// zero falls back to 100% to avoid dividing by it.
								if (pAxisInfo.HomeOrder > 0) {
									pAxisInfo.HomeInPlace = false;
									pAxisInfo.HomeDir = (_Cnc.AxisHomeDir.Get(axis) > 0.0d) ? 1 : -1;
									pAxisInfo.HomeOffset = _Cnc.AxisHomeSetPosition.Get(axis);
									if (_Cnc.AxisMaxSpeed.Get(axis) > 0.0001) {
										pAxisInfo.HomeSpeedPercent = 100.0d * _Cnc.AxisHomeSpeed.Get(axis) / _Cnc.AxisMaxSpeed.Get(axis);
									} else {
										pAxisInfo.HomeSpeedPercent = 100;
									}
								} else {
									// Axes without a home order get zero direction and offset and
									// a 50% home speed.
									pAxisInfo.HomeInPlace = false;
									pAxisInfo.HomeDir = 0;
									pAxisInfo.HomeOffset = 0;
									pAxisInfo.HomeSpeedPercent = 50;
								}
								
								Mach4API.mcAxisSetAxisInfo(_Instance, axis, ref pAxisInfo);
							}
						}
						
						Mach4API.motorinfo mInfo;
						
						// Motor info is written for every motor, using the defaults above when no
						// axis index was found.
						Mach4API.mcAxisGetMotorInfo(_Instance, m, out mInfo);
						
						mInfo.Enabled = enable;
						mInfo.EnableDelay = 1;
						mInfo.CanHome = true;
						mInfo.Reverse = dir;
						mInfo.CountsPerUnit = countsPerUnit;
						mInfo.MaxVelocity = speed;
						mInfo.MaxAcceleration = accel;
						mInfo.BacklashAmount = backlash;
						mInfo.SoftMaxLimit = softMaxLimit;
						mInfo.SoftMinLimit = softMinLimit;
						
						Mach4API.mcAxisSetMotorInfo(_Instance, m, ref mInfo);
					}
					#endregion
				}
				
				
				/// <summary>
				/// Clears the port-pin ranges this plugin takes over, then maps the registered
				/// limit, input and E-stop handles onto Mach4 input signals.
				/// </summary>
				private void ConfigInput() {
					AddLog(string.Format("Configure Input ({0})", new object[1])); // Log line
					
					if (!_PluginEnabled) { return; }
					
					uint port;
					
					for (int i = CNC.MC_CORE_AXES_NUM; i <= CNC.MC_PORTPIN_WHEEL; i += 1) {
						Mach4API.mcAxisGetPortPin(_Instance, i, out port);
						
						Mach4API.mcSignalUnmap(port);
						Mach4API.mcSignalEnable(port, 0);
					}
					
					// The bounds are equal, so this runs once for the probe pin and passes 2 to
					// mcSignalEnable, where the clearing loops pass 0.
					for (int i = CNC.MC_PORTPIN_PROBE_X; i <= CNC.MC_PORTPIN_PROBE_X; i += 1) {
						Mach4API.mcAxisGetPortPin(_Instance, i, out port);
						
						Mach4API.mcSignalUnmap(port);
						Mach4API.mcSignalEnable(port, 2);
					}
					
					for (int i = CNC.MachFunc.MACHFUNC_COUNT; i <= CNC.MachFunc.MACHFUNC_START; i += 1) {
						Mach4API.mcAxisGetPortPin(_Instance, i, out port);
						
						Mach4API.mcSignalUnmap(port);
						Mach4API.mcSignalEnable(port, 0);
					}
					
					for (int i = CNC.MachFunc.MACHFUNC_SPA; i <= CNC.MachFunc.MACHFUNC_SPB; i += 1) {
						Mach4API.mcAxisGetPortPin(_Instance, i, out port);
						
						Mach4API.mcSignalUnmap(port);
						Mach4API.mcSignalEnable(port, 0);
					}
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MachFunc.MACHFUNC_PULSEOUTLIMIT, out port);
					
					Mach4API.mcSignalUnmap(port);
					Mach4API.mcSignalEnable(port, 0);
					
					// With separate limit inputs, plus/minus limits for motors 0-5 and the
					// override signal are mapped (13 handles); with a single input, only motors
					// 0-3 are mapped (8 handles).
					if (!_Cnc.LimitSingleInput)
					{
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR0_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[0]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR0_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[1]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR1_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[2]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR1_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[3]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR2_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[4]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR2_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[5]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR3_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[6]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR3_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[7]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR4_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[8]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR4_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[9]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR5_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[10]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR5_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[11]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_LIMITOVER, out port);
						Mach4API.mcSignalMap(port, _Limit[12]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
					}
					else
					{
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR0_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[0]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR0_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[1]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR1_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[2]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR1_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[3]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR2_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[4]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR2_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[5]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR3_PLUS, out port);
						Mach4API.mcSignalMap(port, _Limit[6]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
						
						Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_MOTOR3_MINUS, out port);
						Mach4API.mcSignalMap(port, _Limit[7]);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
					}
					
					// The eight general inputs map one to one onto _Input[0..7], active high.
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT0, out port);
					Mach4API.mcSignalMap(port, _Input[0]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT1, out port);
					Mach4API.mcSignalMap(port, _Input[1]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT2, out port);
					Mach4API.mcSignalMap(port, _Input[2]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT3, out port);
					Mach4API.mcSignalMap(port, _Input[3]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT4, out port);
					Mach4API.mcSignalMap(port, _Input[4]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT5, out port);
					Mach4API.mcSignalMap(port, _Input[5]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT6, out port);
					Mach4API.mcSignalMap(port, _Input[6]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_INPUT7, out port);
					Mach4API.mcSignalMap(port, _Input[7]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					// The E-stop handle is mapped and enabled without a call to set its polarity.
					Mach4API.mcAxisGetPortPin(_Instance, Mach4API.ISIG_EMERGENCY, out port);
					Mach4API.mcSignalMap(port, _EStopState);
					Mach4API.mcSignalEnable(port, 1);
				}
				
				/// <summary>
				/// Clears the output range and the stepper-enable signal, then maps the eight
				/// output handles and, when motor enable is configured, the enable handle to the
				/// solenoid signal.
				/// </summary>
				private void ConfigOutput() {
					AddLog(string.Format("Configure Output ({0})", new object[1])); // Log line
					
					if (!_PluginEnabled) { return; }
					
					uint port;
					
					for (int i = CNC.MACH_OUTSIG_LIGHT1; i <= CNC.MACH_OUTSIG_RES_EN; i += 1) {
						Mach4API.mcAxisGetPortPin(_Instance, i, out port);
						
						Mach4API.mcSignalUnmap(port);
						Mach4API.mcSignalEnable(port, 0);
					}
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_STEPPER_EN0, out port);
					
					Mach4API.mcSignalUnmap(port);
					Mach4API.mcSignalEnable(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_L1, out port);
					Mach4API.mcSignalMap(port, _Output[0]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_L2, out port);
					Mach4API.mcSignalMap(port, _Output[1]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_L3, out port);
					Mach4API.mcSignalMap(port, _Output[2]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_L4, out port);
					Mach4API.mcSignalMap(port, _Output[3]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_D0, out port);
					Mach4API.mcSignalMap(port, _Output[4]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_D1, out port);
					Mach4API.mcSignalMap(port, _Output[5]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_D2, out port);
					Mach4API.mcSignalMap(port, _Output[6]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_D3, out port);
					Mach4API.mcSignalMap(port, _Output[7]);
					Mach4API.mcSignalEnable(port, 1);
					Mach4API.mcSignalSetActiveLow(port, 0);
					
					if (_Cnc.MotorEnable)
					{
						Mach4API.mcAxisGetPortPin(_Instance, CNC.MACH_OUTSIG_SOLENOID, out port);
						
						Mach4API.mcSignalMap(port, _Enable);
						Mach4API.mcSignalEnable(port, 1);
						Mach4API.mcSignalSetActiveLow(port, 0);
					}
				}
				
			#endregion
			
			#region Other Functions
				
				/// <summary>
				/// Handler subscribed to the controller's OnUpdate event. The buffer estimate is
				/// refreshed before the enabled check so LoopFunc's throttle has a current value.
				/// </summary>
				private void OnUpdate() {
					_BufferFree = _Cnc.BufferFree;
					
					if (!_PluginEnabled) { return; }
					
					UpdatePosition();
					UpdateIO();
					UpdateMach();
				}
				
				/// <summary>
				/// Publishes step positions and speeds to Mach4 and reports transitions between
				/// moving and still, or the queue fill while moving.
				/// </summary>
				private void UpdatePosition() {
					double dt = Mach4API.GetTime();
					
					_Position = _Cnc.PositionSteps.Clone();
					
					bool still = _Cnc.BufferFree == _Cnc.BufferSize;
					
					for (int m = 0; m < CNC.ALL_AXES_NUM; m += 1) {
						Mach4API.mcCntSetMotorCPos(_Instance, m, _Position.Get(m));
						
						if (dt > 0.0001) {
							// Speed is |steps moved| divided by the time GetTime returns; when
							// that time is about zero, speed is reported as 0.
							_Velocity.Set(m, Math.Abs(_Position.Get(m) - _PositionLast.Get(m)) / dt);
						} else {
							_Velocity.Set(m, 0.0d);
						}
						
						Mach4API.mcCntSetMotorVelocity(_Instance, m, _Velocity.Get(m));
						
						// Still requires an empty controller buffer and every axis speed to be
						// exactly zero.
						still &= _Velocity.Get(m) == 0.0d;
					}
					
					if (still != _IsStill) {
						_IsStill = still;
						
						if (_IsStill) {
							for (int i = 0; i < CNC.MC_MOTORCYCLE_NUM; i += 1) {
								// Each motor is marked still at least once, and again for each
								// pending stop report. One VERBOSE_REPORTSTOP adds 2, so the
								// do/while calls mcMotorSetStill twice: first call, count 2->1,
								// repeat, second call, count 1->0, exit.
								do {
									Mach4API.mcMotorSetStill(_Instance, i);
									
									if (_ReportStop[i] > 0) {
										_ReportStop[i] -= 1;
									}
								} while (_ReportStop[i] > 0);
							}
							
							Mach4API.mcCntSetErrorMsg(_Instance, CNC.Verbose.VERBOSE_STILL);
						} else {
							Mach4API.mcCntSetErrorMsg(_Instance, CNC.Verbose.VERBOSE_MOVE);
						}
					} else if (!_IsStill) {					
						string message;
						// Queue fill scaled to 1000. With BufferSize 500 and 350 free: cut = 150 /
						// 0.5 = 300, total = 1000, giving "TravelQ: 300 / 1000".
						int cut = (int)((_Cnc.BufferSize - _Cnc.BufferFree) / (_Cnc.BufferSize / 1000.0d));
						int total = (int)(_Cnc.BufferSize / (_Cnc.BufferSize / 1000.0d));
						message = string.Concat(cut.ToString(), " / ", total.ToString(), "");
						
						Mach4API.mcCntSetErrorMsg(_Instance, "TravelQ: " + message);
					}
					
					_PositionLast = _Position.Clone();
					_VelocityLast = _Velocity.Clone();
				}
				
				/// <summary>
				/// Copies controller state into the registered handles: three single states, then
				/// each mask bit i to handle i. For example, Input 0b101 sets Input 0 and Input 2
				/// true and the rest false.
				/// </summary>
				private void UpdateIO() {
					Mach4API.mcIoSetState(_EStopState, _Cnc.EStop);
					Mach4API.mcIoSetState(_PauseState, _Cnc.Pause);
					Mach4API.mcIoSetState(_ErrorState, _Cnc.Error);
					
					uint input = _Cnc.Input;
					for (int i = 0; i < _Input.Length; i += 1) {
						Mach4API.mcIoSetState(_Input[i], (input & (uint)Math.Pow(2, i)) != 0);
					}
					
					uint limit = _Cnc.Limit;
					for (int i = 0; i < _Limit.Length; i += 1) {
						Mach4API.mcIoSetState(_Limit[i], (limit & (uint)Math.Pow(2, i)) != 0);
					}
					
					uint jog = _Cnc.Jog;
					for (int i = 0; i < _Jog.Length; i += 1) {
						Mach4API.mcIoSetState(_Jog[i], (jog & (uint)Math.Pow(2, i)) != 0);
					}
					
					uint ctrl = _Cnc.Ctrl;
					for (int i = 0; i < _Ctrl.Length; i += 1) {
						Mach4API.mcIoSetState(_Ctrl[i], (ctrl & (uint)Math.Pow(2, i)) != 0);
					}
					
					uint extIn = _Cnc.ExtIn;
					for (int i = 0; i < _ExtIn.Length; i += 1) {
						Mach4API.mcIoSetState(_ExtIn[i], (extIn & (uint)Math.Pow(2, i)) != 0);
					}
				}
				
				private void UpdateMach() {
				}
				
				/* Add command to log */
				private void AddLog(string line) {
					// Every log line is prefixed with the device text before it goes to Mach4's
					// log.
					Mach4API.mcAppAddLogLine(_Instance, CNC.MSG_TEXT_DEVICE + line, null, 3);
				}
				
				/// <summary>
				/// Runs on the thread started by mcPluginLoad. It creates and initializes the CNC,
				/// logs its settings and subscribes OnUpdate. An exception leaves _Cnc null. If
				/// Initialize returns false, _Cnc stays set but OnUpdate is not subscribed.
				/// </summary>
				private void MainThreadFunc() {
					try {
						_Cnc = new CNC();
						
						bool hasCnc = _Cnc.Initialize();
						if (hasCnc) {
							#region CnC phase
							
							AddLog("CnC file");
							AddLog(string.Format("Name: {0}", _Cnc.ControllerHW));
							AddLog(string.Format("Units: {0} (imperial) | {1} (metric)", _Cnc.Units == UnitsEnum.Inches, _Cnc.Units == UnitsEnum.Millimeters));
							AddLog(string.Format("Pos: {0} ; {1}", _Cnc.ExecNum, _Cnc.BufferCount));
							AddLog(string.Format("Loop: {0}", _Cnc.EStop));
							AddLog(string.Format("Jog: {0}", _Cnc.Jog != 0));
							AddLog(string.Format("Buffers: ({0} / {1})", _Cnc.BufferFree, _Cnc.BufferSize));
							AddLog(string.Format("Cuts: {0}", _Cnc.StepsPerUnit));
							AddLog(string.Format("Pos_Off: {0}", _Cnc.Position));
							AddLog(string.Format("CPos_Off: {0}", _Cnc.PositionSteps));
							
							_Cnc.OnUpdate += new OnUpdateDelegate(OnUpdate);
							#endregion
						} else {
							AddLog("GCode file is not opened.");
						}
					} catch {
						AddLog("Failed to connect to Mach4!");
						_Cnc = null;
					} finally {
						if (_Cnc != null) {
							// The event is signalled only when a CNC exists, so on failure
							// mcPluginLoad waits its full 500 ms.
							_MainThreadEvent.Set();
						}
					}
				}
				
			#endregion
			
		#endregion
		
		#region Plugin functions
			
			#region Loading
			/// <summary>
			/// Stores the plugin handle, starts the time base used for speed calculations and runs
			/// MainThreadFunc on its own thread. It waits up to 500 ms, then up to another second
			/// when a CNC exists, and registers the plugin. If the thread has not set _Cnc within
			/// the wait, FALSE is returned.
			/// </summary>
			public int mcPluginLoad(uint hPlug, [MarshalAs(UnmanagedType.Bool)] bool debug) {
				_HPlug = hPlug;
				Mach4API.GetTimeInit();
				
				_MainThreadEvent.Reset();
				Thread mainThread = new Thread(new ThreadStart(MainThreadFunc));
				mainThread.SetApartmentState(System.Threading.ApartmentState.Unknown);
				mainThread.Start();
				
				_MainThreadEvent.WaitOne(500);
				
				if (_Cnc != null) {
					bool active = !_Cnc.Error;
					Thread.Sleep(1000);
				}
				
				Mach4API.mcPluginRegister(hPlug, CNC.MSG_TEXT_DEVICE + ((debug) ? "(Debug)" : ""), CNC.MSG_TEXT_PRODUCT, CNC.MACH_VERSION);
				return (_Cnc != null) ? CNC.TRUE : CNC.FALSE;
			}
			
			/// <summary>
			/// Disposes the controller; the timer is stopped separately by mcPluginCleanup.
			/// </summary>
			public int mcPluginUnload(uint id) {
				if (_Cnc != null) {
					_Cnc.Dispose();
					_Cnc = null;
				}
				
				return CNC.TRUE;
			}
			
			/// <summary>
			/// Registers the device and every I/O handle with Mach4, then starts the loop timer and
			/// prepares and syncs the cycle state. State and output handles register as PINHIGH;
			/// inputs, limits, jog, control, extra inputs and enable register as PINLOW.
			/// </summary>
			public int mcPluginInit(int mInst, uint id) {
				_Instance = mInst;
				
				Mach4API.mcDevRegister(mInst, id, "CNCUSBController POV", "", CNC.DEVICE_CFG_UNICODE_NEW, out _HDevice);
				
				Mach4API.mcDevRegisterIo(_HDevice, "E-Stop", "E-Stop", Mach4API.PINHIGH, out _EStopState);
				Mach4API.mcDevRegisterIo(_HDevice, "Pause", "Pause", Mach4API.PINHIGH, out _PauseState);
				Mach4API.mcDevRegisterIo(_HDevice, "Error", "Error", Mach4API.PINHIGH, out _ErrorState);
				
				for (int i = 0; i < _Input.Length; i += 1) {
					Mach4API.mcDevRegisterIo(_HDevice, "Input " + i.ToString(), "Input " + i.ToString(), Mach4API.PINLOW, out _Input[i]);
				}
				
				for (int i = 0; i < _Limit.Length; i += 1) {
					Mach4API.mcDevRegisterIo(_HDevice, "Limit " + i.ToString(), "Limit " + i.ToString(), Mach4API.PINLOW, out _Limit[i]);
				}
				
				for (int i = 0; i < _Jog.Length; i += 1) {
					Mach4API.mcDevRegisterIo(_HDevice, "Jog " + i.ToString(), "Jog " + i.ToString(), Mach4API.PINLOW, out _Jog[i]);
				}
				
				for (int i = 0; i < _Ctrl.Length; i += 1) {
					Mach4API.mcDevRegisterIo(_HDevice, "Ctrl " + i.ToString(), "Ctrl " + i.ToString(), Mach4API.PINLOW, out _Ctrl[i]);
				}
				
				for (int i = 0; i < _ExtIn.Length; i += 1) {
					Mach4API.mcDevRegisterIo(_HDevice, "ExtIn " + i.ToString(), "ExtIn " + i.ToString(), Mach4API.PINLOW, out _ExtIn[i]);
				}
				
				Mach4API.mcDevRegisterIo(_HDevice, "Enable", "Enable", Mach4API.PINLOW, out _Enable);
				for (int i = 0; i < _Output.Length; i += 1) {
					Mach4API.mcDevRegisterIo(_HDevice, "Output " + i.ToString(), "Output " + i.ToString(), Mach4API.PINHIGH, out _Output[i]);
				}
				
				for (int i = 0; i < _ExtOut.Length; i += 1) {
					Mach4API.mcDevRegisterIo(_HDevice, "ExtOut " + i.ToString(), "ExtOut " + i.ToString(), Mach4API.PINLOW, out _ExtOut[i]);
				}
				
				// The timer starts ticking here, but LoopFunc returns at once until
				// VERBOSE_INITIALIZE sets _PluginEnabled.
				CreateLoop();
				
				InitCycle();
				SyncCycle();
				
				return CNC.TRUE;
			}
			#endregion
			
			#region Unloading
			public int mcPluginCleanup(int mInst) {
				// Waits until no LoopFunc callback is running before returning.
				ExitLoop(true);
				
				return CNC.TRUE;
			}
			#endregion
			
			#region Wrapper
			
			/// <summary>
			/// Synchronous and asynchronous messages share Msg; the flag only changes the log line.
			/// </summary>
			public int mcPluginMsg(int mInst, int msg, int param1, int param2) {
				return Msg(mInst, msg, param1, param2, false);
			}
			
			public int mcPluginAsyncMsg(int mInst, int msg, int param1, int param2) {
				return Msg(mInst, msg, param1, param2, true);
			}
			
			/// <summary>
			/// Reconfigures axes and I/O only when a CNC exists and the plugin has been
			/// initialized.
			/// </summary>
			public int mcPluginConfig(int mInst) {
				if (_Cnc != null) {
					bool enabled = _Cnc.MotorEnable;
					
					if (_PluginEnabled) {
						ConfigAxes();
						ConfigInput();
						ConfigOutput();
					}
				}
				
				return CNC.TRUE;
			}
			
			public int mcPluginDiag(int mInst) {
				return CNC.TRUE;
			}
			
			public int mcPluginProbe(int mInst) {
				return CNC.TRUE;
			}
			
			/// <summary>
			/// Logs every message. Until VERBOSE_INITIALIZE arrives, every message returns FALSE
			/// without further handling; once enabled, known messages are dispatched and TRUE is
			/// returned.
			/// </summary>
			private int Msg(int mInst, int msg, int param1, int param2, bool async) {
				AddLog(string.Format("CNCUSBController POV: ({0}) ({1}) ({2}) ({3}) ({4} ; {5})", ((!async) ? "sync" : "async"), mInst, Mach4API.MSG2Str(msg), msg, param1, param2));
				
				if (msg == CNC.Verbose.VERBOSE_INITIALIZE) {
					_PluginEnabled = true;
				}
				
				if (!_PluginEnabled) { return CNC.FALSE; }
				
				switch (msg) {							
					/* Mach4 system events */
					case CNC.Verbose.VERBOSE_CLOSE:
						_PluginEnabled = false;
						break;
					case CNC.Verbose.VERBOSE_CONFIGCHANGE:
						ConfigAxes();
						ConfigInput();
						ConfigOutput();
						break;
					case CNC.Verbose.VERBOSE_ESTOP:
						StopCycle(true);
						break;
					case CNC.Verbose.VERBOSE_CYCLESTOP:
						StopCycle(true);
						break;
					case CNC.Verbose.VERBOSE_CYCLESTART:
						// Cycle start is ignored while homing is pending. Otherwise queueing is
						// ended without halting the controller, Mach4 is re-initialized and
						// synced, and the first cycle re-baselines.
						if (_HomeExec) { break; }
						
						StopCycle(false);
						InitCycle();
						SyncCycle();
						StartCycle();
						break;
					case CNC.Verbose.VERBOSE_ACTIVATE:
						AddLog(string.Format("Activate: {0}", param1));
						
						// Only param1 == 0 is handled: a full stop is requested, then after 10 ms
						// the controller gets another stop if it is in E-stop.
						if (param1 != 0) { break; }
						
						StopCycle(true);
						
						Thread.Sleep(10);
						
						if (!_Cnc.EStop) { break; }
						
						_Cnc.SendStop();
						break;
				
					/* Motor Events (FSM) */
					case CNC.Verbose.VERBOSE_FSM_EVENT_IN: {
							Mach4API.ioinfo ioInfo;
							Mach4API.mcIoGetInfo((uint)param1, out ioInfo);
						}
						break;
					case CNC.Verbose.VERBOSE_FSM_EVENT_OUT:
						break;
					case CNC.Verbose.VERBOSE_REPORTSTOP:
						
						// Each stop report adds 2 pending still notifications for that motor
						// index, which UpdatePosition uses up on the next transition to still.
						if (param1 < _ReportStop.Length) {
							_ReportStop[param1] += 2;
						}
						
						break;
					case CNC.Verbose.VERBOSE_HOME: {
							int axis = param1;
							
							TimeSpan homeDelta = DateTime.Now - _HomeTime;
							// A home request within 2 s of the last homing start completes at
							// once. Axes homed together therefore share one homing pass.
							if (homeDelta.TotalMilliseconds < 2000) {
								Mach4API.mcAxisHomeComplete(mInst, axis);
								Mach4API.mcAxisSetHomed(mInst, axis);
								break;
							}
							
							Mach4API.mcCntSetErrorMsg(_Instance, CNC.Verbose.VERBOSE_HOMEDELAY);
							
							_HomeTime = DateTime.Now;
							
							_HomeExec = true;
							
							// A homing pass sets the controller to its current position and marks
							// the axis homed. LoopFunc later completes all core axes once the
							// buffer is empty.
							ICoord oldPos = _Cnc.Position;
							
							_Cnc.SendSetPos(oldPos);
							
							Mach4API.mcAxisHomeComplete(mInst, axis);
							
							Mach4API.mcAxisSetHomed(mInst, axis);
						}
						
						break;
					default:
						// Messages outside the VERBOSE_FIRST..VERBOSE_LAST range are logged as
						// unknown; in-range ones without a case are ignored.
						if (msg < CNC.Verbose.VERBOSE_FIRST || msg > CNC.Verbose.VERBOSE_LAST) {
							AddLog("Unknown System Message");
						}
						break;
				} // switch
				
				return CNC.TRUE;
			}
			
			#endregion
			
		#endregion
	}
}
