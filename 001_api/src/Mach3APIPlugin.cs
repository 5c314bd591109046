/*
 * Bridges a motion-control host to a USB CNC controller. The host hands over function pointers,
 * which become delegates. PostInitControl then opens the controller on its own STA thread and
 * starts a timer loop. On each tick, LoopFunc reads trajectory points from the host's 256-slot
 * ring, turns step deltas into absolute positions and queues them on the controller as timed
 * moves. The controller's OnUpdate event pushes positions, velocities, inputs and buffer status
 * back into the host. Notify, Update and the jog and reset entry points let the host start or stop
 * cycles and drive outputs. The loop thread and the other callers share the cycle flags, using
 * _LoopBusy to decide who may act.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CNCUSBControllerLib;

namespace IxvoRo.API
{
    /// <summary>
    /// Plugin object the host calls into. The host's callbacks must be bound by PostInitControl
    /// before any method that uses them runs. Most host-facing methods return early while _Cnc is
    /// null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Mach3APIPlugin
    {
        /// <summary>
        /// Counter that LoopFunc increments on each tick it runs; Update, ExitLoop and nothing else
        /// reset it to zero.
        /// </summary>
        private volatile int _IsAlive;
        private System.Threading.Timer _LoopTimer;
        /// <summary>
        /// Base loop period factor; CreateLoop multiplies it by 200 to get the timer period in
        /// milliseconds (0.01 * 200 = 2 ms).
        /// </summary>
        private double _LoopTimerTime;

        /// <summary>
        /// Re-entrancy guard for LoopFunc: 1 while a tick is queuing moves, 0 otherwise. It is set
        /// by Interlocked.CompareExchange, so overlapping timer callbacks skip instead of running
        /// together.
        /// </summary>
        private volatile int _LoopBusy;
        /// <summary>
        /// Set by StopCycle when it is called during a busy tick. LoopFunc checks it after clearing
        /// _LoopBusy and replays the stop then.
        /// </summary>
        private bool _LoopStop;
        /// <summary>
        /// The stop argument saved with a deferred StopCycle, so the replayed call keeps the same
        /// stop-and-resync choice.
        /// </summary>
        private bool _LoopStopStop;

        /// <summary>
        /// True while trajectory points from the host should be converted and sent to the
        /// controller.
        /// </summary>
        private bool _LoopCycle;
        /// <summary>
        /// Asks the next active tick to capture a fresh start position and move counter before
        /// sending anything.
        /// </summary>
        private bool _LoopCycleFirst;
        /// <summary>
        /// Absolute position of the last queued move; each new trajectory point's deltas are added
        /// to it.
        /// </summary>
        private Coord _LoopCyclePosLast;
        /// <summary>
        /// Sequence number passed with each move to the controller. It starts at ExecNum +
        /// BufferCountNow so it continues after moves already queued.
        /// </summary>
        private int _LoopCycleNum;
        /// <summary>
        /// Maps the low 10 bits of a move number to the host trajectory point ID, so UpdateMach can
        /// report which line is executing.
        /// </summary>
        private int[] _LoopCycleNumList;
        
        /// <summary>
        /// Local copy of the controller's free buffer slots. OnUpdate refreshes it, and LoopFunc
        /// decrements it per queued move so a single tick cannot overfill the buffer between
        /// refreshes.
        /// </summary>
        private volatile int _BufferFree;

        /// <summary>
        /// Timestamp of the previous UpdatePosition call, used as the divisor time for velocity.
        /// </summary>
        private DateTime _PositionTime;
        private ICoord _PositionLast;
        private ICoord _Position;
        private ICoord _VelocityLast;
        private ICoord _Velocity;
        /// <summary>
        /// Whether the machine was judged motionless at the last UpdatePosition; only changes of
        /// this value trigger the RUN / COMPL / DONE messages.
        /// </summary>
        private bool _IsStill;

        /// <summary>
        /// Last output word known to be on the controller. UpdateIO reads it from the device, and
        /// Update sets it after each write.
        /// </summary>
        private uint _Output;
        
        /// <summary>
        /// Function pointers supplied by the host, one 32-bit int per callback; PostInitControl
        /// turns each into the delegate field of the same name.
        /// </summary>
        public DataStruct Data;
        /// <summary>
        /// Host callbacks bound individually through the SetDoButton..SetCode methods rather than
        /// through Data.
        /// </summary>
        internal DoButton_t DoButton;
        internal GetDRO_t GetDRO;
        internal SetDRO_t SetDRO;
        internal GetLED_t GetLED;
        internal SetLED_t SetLED;
        internal Code_t Code;

        /// <summary>
        /// Host callbacks bound from Data in PostInitControl. Calling any of them earlier fails
        /// with a null delegate.
        /// </summary>
        internal GetBoolean_t IsPrinterOn;
        internal GetBoolean_t IsOffLine;
        internal GetBoolean_t IsBufferEnding;
        internal GetBoolean_t IsJogging;
        internal GetBoolean_t IsIncrementalJog;
        internal GetDouble_t GetJogPercent;
        internal GetDouble_t GetFeedRate;
        internal SetDouble_t SetFeedRate;
        internal GetDouble_t GetTraverseRate;
        internal SetDouble_t SetTraverseRate;
        internal GetDouble_t GetFeedRate2;
        internal SetDouble_t SetFeedRate2;
        internal GetDouble_t GetTraverseRate2;
        internal SetDouble_t SetTraverseRate2;
        internal GetDouble_t GetJogFeedRate2;
        internal SetDouble_t SetJogFeedRate2;
        internal GetDouble_t GetSpindleSpeed;
        internal GetInt_t GetSpindleDir;
        internal GetBoolean_t GetMist;
        internal GetBoolean_t GetFlood;
        internal GetBoolean_t GetEStop;
        internal SetBoolean_t SetEStop;
        internal GetInt_t GetDisplayLine;
        internal SetInt_t SetDisplayLine;
        internal GetInt_t GetCurrentLineExec;
        internal SetInt_t SetCurrentLineExec;
        internal GetInt_t GetDwellTime;
        internal SetInt_t SetDwellTime;
        internal GetBoolean_t GetSync;
        internal SetBoolean_t SetSync;
        internal GetBoolean_t GetExternalStill;
        internal SetBoolean_t SetExternalStill;
        internal GetInt_t GetSetupUnits;
        internal SetInt_t SetSetupUnits;
        internal GetDoubleIdx_t GetStepsPerAxis;
        internal SetDoubleIdx_t SetStepsPerAxis;
        internal GetDoubleIdx_t GetVelocities;
        internal SetDoubleIdx_t SetVelocities;
        internal GetDoubleIdx_t GetAcceleration;
        internal SetDoubleIdx_t SetAcceleration;
        internal GetDoubleIdx_t GetCorrections;
        internal SetDoubleIdx_t SetCorrections;
        internal GetString_t GetMachMessage;
        internal SetString_t SetMachMessage;
        internal GetDoubleIdx_t GetOEMDRO;
        internal SetDoubleIdx_t SetOEMDRO;
        internal GetBooleanIdx_t GetOEMLeds;
        internal SetBooleanIdx_t SetOEMLeds;
        internal GetIntIdx_t GetRefSpeed;
        internal SetIntIdx_t SetRefSpeed;
        internal GetIntIdx_t GetVels;
        internal SetIntIdx_t SetVels;
        internal GetIntIdx_t GetAccs;
        internal SetIntIdx_t SetAccs;
        internal GetBooleanIdx_t GetAxisNegs;
        internal SetBooleanIdx_t SetAxisNegs;
        internal GetInt_t GetTrajIndex;
        internal SetInt_t SetTrajIndex;
        internal GetInt_t GetTrajHead;
        internal SetInt_t SetTrajHead;
        internal GetInt_t GetExBufferHi;
        internal SetInt_t SetExBufferHi;
        internal GetDouble_t GetExTime;
        internal SetDouble_t SetExTime;
        internal GetInt_t GetExternalType;
        internal SetInt_t SetExternalType;
        internal GetDoubleIdx_t GetSteps;
        internal SetDoubleIdx_t SetSteps;
        internal GetDoubleIdx_t GetExternalPulseRates;
        internal SetDoubleIdx_t SetExternalPulseRates;
        internal GetIntIdx_t GetStatLast;
        internal SetIntIdx_t SetStatLast;
        internal GetIntIdx_t GetAxisIndex;
        internal SetIntIdx_t SetAxisIndex;
        internal GetIntIdx_t GetAxisCurVelocity;
        internal SetIntIdx_t SetAxisCurVelocity;
        internal GetBooleanIdx_t GetAxisHoming;
        internal SetBooleanIdx_t SetAxisHoming;
        internal GetBooleanIdx_t GetAxisJogging;
        internal SetBooleanIdx_t SetAxisJogging;
        internal GetAxisInfo_t GetAxisInfo;
        internal SetAxisInfo_t SetAxisInfo;
        internal GetInputInfo_t GetInputInfo;
        internal SetInputInfo_t SetInputInfo;
        internal GetBooleanIdx_t GetInputActive;
        internal SetBooleanIdx_t SetInputActive;
        internal GetBooleanIdx_t GetInputActivated;
        internal SetBooleanIdx_t SetInputActivated;
        internal GetBooleanIdx_t GetInputNegated;
        internal SetBooleanIdx_t SetInputNegated;
        internal GetOutputInfo_t GetOutputInfo;
        internal SetOutputInfo_t SetOutputInfo;
        internal GetBooleanIdx_t GetOutputActive;
        internal SetBooleanIdx_t SetOutputActive;
        internal GetBooleanIdx_t GetOutputActivated;
        internal SetBooleanIdx_t SetOutputActivated;
        internal GetBooleanIdx_t GetOutputNegated;
        internal SetBooleanIdx_t SetOutputNegated;
        internal GetTrajPoint_t GetTrajectories;
        internal GetGMove_t GetMovements;
        internal GetGMove1_t GetMovementsAdd;
        
        /// <summary>
        /// Controller connection; null when initialization failed or after StopPlug, and most
        /// methods check for that before using it.
        /// </summary>
        private CNC _Cnc;
        /// <summary>
        /// Opaque host engine pointer kept from InitControl and later passed to the controller's
        /// form setup.
        /// </summary>
        private IntPtr _Engine;
        /// <summary>
        /// Signalled by MainThreadFunc when controller setup finishes, whether it succeeded or not,
        /// so PostInitControl can stop waiting.
        /// </summary>
        private ManualResetEvent _MainThreadEvent;

        /// <summary>
        /// Dwell deadline in DateTime ticks, or 0 when no dwell is pending; Update polls it.
        /// </summary>
        private long _DwellTime;

        /// <summary>
        /// Sets up buffers and initial state only; no controller is opened and no host callbacks
        /// are bound until PostInitControl.
        /// </summary>
        public Mach3APIPlugin()
        {
            _LoopTimerTime = 0.01;
            // 1024 entries matches the 0x3FF mask used when storing and reading move IDs.
            _LoopCycleNumList = new int[1024];
            
            _PositionLast = new Coord();
            _Position = new Coord();
            _VelocityLast = new Coord();
            _Velocity = new Coord();
            
            Data = new DataStruct();

            _MainThreadEvent = new ManualResetEvent(false);
        }

//#########################################################################################################################################

        private void ConfigAxes()
        {
            if (_Cnc != null)
            {
                double stepsPerUnit = 1.0;
                double velocity = 1.0 / 60000.0;
                double acceleration = 1.0;

                for (int idx = (int)MotionAxisEnum.X_AXIS; idx <= (int)MotionAxisEnum.C_AXIS; idx++)
                {
                    stepsPerUnit = _Cnc.StepsPerUnit.Get(idx);
                    if (stepsPerUnit <= 0.0)
                    {
                        stepsPerUnit = 0.00000001;
                    }

                    // The controller's axis maximum speed is divided by 60000 before it goes to
                    // the host's velocity table; a zero setting becomes 1e-11 below.
                    velocity = _Cnc.AxisMaxSpeed.Get(idx) / 60000.0;
                    if (velocity <= 0.0)
                    {
                        velocity = 0.00000000001;
                    }

                    acceleration = _Cnc.AxisAcceleration.Get(idx);
                    double deceleration = _Cnc.AxisAcceleration.Get(idx);
                    double backlash = _Cnc.AxisBacklash.Get(idx);
                    double homeSpeed = _Cnc.AxisHomeSpeed.Get(idx);
                    
                    SetStepsPerAxis(idx, stepsPerUnit);
                    SetVelocities(idx, velocity);
                    SetAcceleration(idx, acceleration);
                    // Every axis gets the same fixed external pulse rate of 20.0.
                    SetExternalPulseRates(idx, 20.0);
                }

                // Feed and traverse speeds are divided by 60 before being handed to the host.
                // JogOn multiplies the host feed rate by 60 again when it builds a jog speed.
                SetFeedRate(_Cnc.FeedSpeed / 60.0);
                SetFeedRate2(_Cnc.FeedSpeed / 60.0);
                SetTraverseRate(_Cnc.TraverseSpeed / 60.0);
                SetTraverseRate2(_Cnc.TraverseSpeed / 60.0);
            }
        }
               
        /// <summary>
        /// Marks host inputs 0 to 20 as active. UpdateIO only mirrors inputs that report active, so
        /// this enables all 21 mappings: 12 main inputs, 8 extended inputs and the emergency-stop
        /// flag.
        /// </summary>
        private void ConfigInput()
        {
            if (_Cnc != null)
            {
                SetInputActive(0, true);
                SetInputActive(1, true);
                SetInputActive(2, true);
                SetInputActive(3, true);
                SetInputActive(4, true);
                SetInputActive(5, true);
                SetInputActive(6, true);
                SetInputActive(7, true);
                SetInputActive(8, true);
                SetInputActive(9, true);
                SetInputActive(10, true);
                SetInputActive(11, true);
                SetInputActive(12, true);
                SetInputActive(13, true);
                SetInputActive(14, true);
                SetInputActive(15, true);
                SetInputActive(16, true);
                SetInputActive(17, true);
                SetInputActive(18, true);
                SetInputActive(19, true);
                SetInputActive(20, true);
            }
        }

        private void ConfigOutput()
        {
            if (_Cnc != null)
            {
            }
        }

        /// <summary>
        /// The first tick fires after 1000 ms, then every (int)(200 * _LoopTimerTime) ms, which is
        /// 2 ms with the constructor's value.
        /// </summary>
        private void CreateLoop()
        {
            _LoopTimer = new System.Threading.Timer(LoopFunc, null, 1000, (int)(200 * _LoopTimerTime));
        }

        /// <summary>
        /// Stops the timer loop. With wait set, it blocks until every running LoopFunc callback has
        /// returned, which StopPlug needs before it disposes the controller.
        /// </summary>
        private void ExitLoop(bool wait)
        {
            _IsAlive = 0;
                        
            if (_LoopTimer != null)
            {                
                if (wait)
                {
                    using (ManualResetEvent disposed = new ManualResetEvent(false))
                    {
                        // Timer.Dispose(WaitHandle) signals the handle only after all queued
                        // callbacks have completed; the handle is waited on before the using block
                        // disposes it.
                        _ = _LoopTimer.Dispose(disposed);
                        _ = disposed.WaitOne();
                    }
                }
                else
                {
                    _LoopTimer.Dispose();
                }
                _LoopTimer = null;
            }
        }

        /// <summary>
        /// Clears the move-to-line map and resets the host's external buffer fields. The host's
        /// time slice is set to the controller's interpolation time, and LoopFunc later reads it
        /// back through GetExTime.
        /// </summary>
        private void InitCycle()
        {
            Array.Clear(_LoopCycleNumList, 0, _LoopCycleNumList.Length);

            if (_Cnc != null)
            {
                SetExBufferHi(0);
                SetExTime(_Cnc.InterpolationTime);
                SetExternalType(0);

                AddLog("INIT");
            }
        }
        
        /// <summary>
        /// Copies the controller's step positions into the host's axis indices and marks the host
        /// as synchronized, so host and controller agree on position before new moves are
        /// generated.
        /// </summary>
        private void SyncCycle()
        {
            if (_Cnc != null)
            {
                ICoord pos = _Cnc.PositionSteps;
                for (int idx = (int)MotionAxisEnum.X_AXIS; idx <= (int)MotionAxisEnum.C_AXIS; idx++)
                {
                    SetAxisIndex(idx, (int)pos.Get(idx));
                }       
                SetSync(true);

                AddLog("SYNC");
            }
        }

        /// <summary>
        /// Arms the loop: the next tick with trajectory data will capture the start position and
        /// begin sending moves.
        /// </summary>
        private void StartCycle()
        {
            if (_Cnc != null)
            {
                AddLog("START");

                _LoopCycleFirst = true;
                _LoopCycle = true;
             }
        }

        /// <summary>
        /// Ends the running cycle. If LoopFunc is mid-tick, the request is only recorded and
        /// returns without logging; LoopFunc replays it after releasing _LoopBusy. With stop set,
        /// it also halts the controller, waits for its buffer to drain, and re-initializes and
        /// re-syncs with the host.
        /// </summary>
        private void StopCycle(bool stop)
        {
            if (_Cnc != null)
            {
                if (_LoopBusy != 0)
                {
                    _LoopStopStop = stop;
                    _LoopStop = true;
                    _LoopCycle = false;
                    return;
                }
                else
                {
                    _LoopCycle = false;

                    if (stop)
                    {
                        _Cnc.SendStop();

                        // The wait is bounded: up to 11 sleeps of 100 ms (about 1.1 s) before
                        // giving up on a full drain and resyncing anyway.
                        int timeout = 10;
                        while (_Cnc.BufferFree != _Cnc.BufferSize)
                        {
                            Thread.Sleep(100);
                            if (timeout > 0)
                            {
                                timeout--;
                            }
                            else
                            {
                                break;
                            }
                        }

                        InitCycle();
                        SyncCycle();

                        // The next run must capture a new start position because the resync may
                        // have moved the reference.
                        _LoopCycleFirst = true;
                    }
                }

                AddLog("STOP");
            }
        }
      
        /// <summary>
        /// Timer callback that moves trajectory points from the host ring into the controller.
        /// Points are sent only while a cycle is active, the ring is non-empty, the time slice is
        /// at least about 0.05 s and the controller has free slots. It also notices idle or
        /// finished states and applies a stop deferred by StopCycle.
        /// </summary>
        private void LoopFunc(object stateInfo)
        {
            bool resetCycle = false;
            
            //I dont whatch loop to be started when master loop is started
            if (Interlocked.CompareExchange(ref _LoopBusy, 1, 0) != 0)
            {
                return;
            }

            // Liveness count for this tick; Update resets it.
            _IsAlive++;

            //Point to the next position in trajectory
            int head = GetTrajHead();
            // head is the host's write position and tail its read position in the trajectory ring;
            // head == tail means no points are waiting.
            int tail = GetTrajIndex();
            
            // Duration given to each queued move, as set by InitCycle from the controller's
            // interpolation time.
            double timeSlice = GetExTime();

            //There is time until next cycle, so we can make next move now
            if (_LoopCycle && (head != tail) && timeSlice > 0.049 && _BufferFree > 1)
            {
                // On the first tick of a cycle, the start position and move number are taken from
                // the controller so the new moves continue from the move counter and queued-move
                // count it reports.
                if (_LoopCycleFirst)
                {
                    AddLog("FIRST " + IsJogging().ToString() + " " + IsIncrementalJog().ToString());
                    
                    _LoopCycleFirst = false;
                    // Cloned so that later CopyFrom updates to _LoopCyclePosLast never alter the
                    // controller's own position object.
                    _LoopCyclePosLast = (Coord)_Cnc.Position.Clone();
                    _LoopCycleNum = _Cnc.ExecNum + _Cnc.BufferCountNow;
                    Array.Clear(_LoopCycleNumList, 0, _LoopCycleNumList.Length);

                    //Set Cycle is running
                    SetExternalStill(false);
                }

                //Limit buffer freespace based on jog speed
                int freeSpaceMax = _Cnc.BufferSize - (int)(1.0 / timeSlice);
                // The limit keeps about one second of moves queued: with a 100-slot buffer and a
                // 0.05 s slice, 1/0.05 = 20 gives 80, so sending stops once free slots fall to 80.
                // It never drops below 4, which leaves a few slots unfilled.
                if (freeSpaceMax < 4)
                {
                    freeSpaceMax = 4;
                }
                                    
                // The loop re-checks _LoopCycle because a send failure below clears it.
                // _BufferFree is decremented locally per move, since OnUpdate will not refresh it
                // during this tick.
                while (_LoopCycle && head != tail && _BufferFree > freeSpaceMax)
                {
                    //Prepare next position
                    Coord posNext = (Coord)_LoopCyclePosLast.Clone();
                    ICoord steps = _Cnc.StepsPerUnit;

                    // Each trajectory point holds per-axis step deltas; dividing by steps-per-unit
                    // converts them to units, which are added to the last sent position. For
                    // example, 400 steps at 200 steps per unit adds 2.0.
                    GetTrajectories(tail, out Mach3API.TrajPoint tpoint);
                    for (int axis = (int)MotionAxisEnum.X_AXIS; axis <= (int)MotionAxisEnum.C_AXIS; axis++)
                    {
                        posNext.Set(axis, posNext.Get(axis) + tpoint.Points[axis] / steps.Get(axis));
                    }

                    // Points that produce no motion, or any point while the host's external type
                    // is non-zero, are consumed from the ring without sending a move.
                    if (posNext == _LoopCyclePosLast || GetExternalType() != 0)
                    {                            
                        // The ring index wraps at 256 via the 0xFF mask.
                        SetTrajIndex((tail + 1) & 0xFF);
                        head = GetTrajHead();
                        tail = GetTrajIndex();

                        continue;
                    }

                    if (_Cnc != null)
                    {
                        bool nextMove = _Cnc.SendMovePosTimeNum(_LoopCyclePosLast, posNext, timeSlice, _LoopCycleNum);

                        if (nextMove)
                        {
                            _LoopCycleNum++;
                            _BufferFree--;

                            // Records which host trajectory point this move number came from;
                            // UpdateMach looks it up again by the controller's executing number.
                            _LoopCycleNumList[_LoopCycleNum & 0x3FF] = tpoint.ID;

                            _LoopCyclePosLast.CopyFrom(posNext);
                        }
                        else
                        {
                            // A rejected move aborts the cycle. The host is told through its
                            // message field whether the controller is in emergency stop (ERR2) or
                            // not (ERR3). The controller is then stopped, drained for up to about
                            // 1.1 s, and re-initialized and resynced.
                            _LoopCycleNum = 0;

                            if (_Cnc.EStop)
                            {
                                SetMachMessage("ERR2");
                            }
                            else
                            {
                                SetMachMessage("ERR3");
                            }

                            _LoopCycle = false;

                            _Cnc.SendStop();
                            int timeout = 10;
                            while (_Cnc.BufferFree != _Cnc.BufferSize)
                            {
                                Thread.Sleep(100);
                                if (timeout > 0)
                                {
                                    timeout--;
                                }
                                else
                                {
                                    break;
                                }
                            }

                            InitCycle();
                            SyncCycle();
                        }
                    }

                    // The point is consumed even after a failed send, so a rejected point is not
                    // retried.
                    SetTrajIndex((tail + 1) & 0xFF);
                    head = GetTrajHead();
                    tail = GetTrajIndex();
                }

                //Set Cycle is free
                SetExternalStill(false);
            }
            else if (!_LoopCycle && !_LoopStop && head != tail)
            {
                //Non blocking cycle
                resetCycle = true;
            }
            else if (_LoopCycle)
            {
                //Cycle has buffer empty status
                if (IsBufferEnding())
                {
                    _LoopCycle = false;
                    
                    //if Mach is in cycle go back to not sync
                    SetSync(false);
                }
            }

            if (resetCycle)
            {
                resetCycle = false;

                _LoopCycleFirst = true;
                _LoopCycle = false;
            }

            // The busy flag is released before a deferred stop is replayed, so StopCycle takes its
            // direct path instead of deferring again.
            _LoopBusy = 0;
                      
            if (_LoopStop)
            {
                _LoopStop = false;

                StopCycle(_LoopStopStop);
            }
        }
          
        /// <summary>
        /// Controller update handler, attached in MainThreadFunc. It refreshes the free-slot count
        /// that LoopFunc relies on, then pushes position, inputs and executing line to the host, in
        /// that order.
        /// </summary>
        private void OnUpdate()
        {
            _BufferFree = _Cnc.BufferFree;
            
            UpdatePosition();
            UpdateIO();
            UpdateMach();
        }

        /// <summary>
        /// Reports controller step positions to the host and derives per-axis velocity from the
        /// change since the last call. It also decides whether the machine is still: true only when
        /// the buffer is empty and every axis velocity is exactly zero. The host's message and
        /// still flags are updated when that state flips.
        /// </summary>
        private void UpdatePosition()
        {
            DateTime tnow = CNCUSBControllerLib.TimeHR.LocalTime;
            double dtime = (tnow - _PositionTime).TotalSeconds;
            _PositionTime = tnow;
            
            _Position = _Cnc.PositionSteps;

            bool isStill = _Cnc.BufferSize == _Cnc.BufferFree;
            
            for (int idx = (int)MotionAxisEnum.X_AXIS; idx <= (int)MotionAxisEnum.C_AXIS; idx++)
            {
                SetAxisIndex(idx, (int)_Position.Get(idx));

                double vel;
                if (dtime > float.Epsilon)
                {
                    // Velocity is in steps per second: a 300-step change over 0.1 s gives 3000. It
                    // is scaled by 60000 when written to the host's last-status field.
                    vel = (_Position.Get(idx) - _PositionLast.Get(idx)) / dtime;
                }
                else
                {
                    // When no measurable time has passed, velocity is forced to zero.
                    vel = Math.Sign(0.0) / 60000.0;
                }

                _Velocity.Set(idx, vel);
                SetStatLast(idx, (int)(vel * 60000.0));

                isStill &= vel == 0.0;
            }

            if (isStill != _IsStill)
            {
                _IsStill = isStill;

                // On stopping, the message distinguishes a normal completion (COMPL) from one
                // while the controller reports emergency stop (DONE).
                if (_IsStill)
                {
                    SetExternalStill(false);
                    SetSync(false);

                    if (!_Cnc.EStop)
                    {
                        SetMachMessage("COMPL");
                    }
                    else
                    {
                        SetMachMessage("DONE");
                    }
                }
                else
                {
                    SetExternalStill(true);
                    SetMachMessage("RUN");
                }
            }
            else if (!_IsStill)
            {
                // Buffer use is shown in parts per thousand: with 200 slots and 150 free, used =
                // 50 / 0.2 = 250.
                int used = (int)((_Cnc.BufferSize - _Cnc.BufferFree) / (_Cnc.BufferSize / 1000.0));
                int total = (int)(_Cnc.BufferSize / (_Cnc.BufferSize / 1000.0));
                string line = used.ToString() + "/" + total.ToString() + " ";
                SetMachMessage("Buffer " + line);
            }
            
            // Cloned so the next call compares against a snapshot rather than the object the
            // controller may replace or update.
            _PositionLast = _Position.Clone();
            _VelocityLast = _Velocity.Clone();
        }
        
        /// <summary>
        /// Mirrors controller inputs into the host's activated flags for each host input marked
        /// active. Bits 0-11 of Input map to host inputs 0-11, bits 0-7 of ExtIn map to 12-19, and
        /// the emergency-stop state maps to input 20. It also caches the controller's current
        /// output word for Update.
        /// </summary>
        private void UpdateIO()
        {
            _Output = _Cnc.Output;
            
            if (GetInputActive(0))
            {
                SetInputActivated(0, (_Cnc.Input & 0x1) == 0x1);
            }
            if (GetInputActive(1))
            {
                SetInputActivated(1, (_Cnc.Input & 0x2) == 0x2);
            }
            if (GetInputActive(2))
            {
                SetInputActivated(2, (_Cnc.Input & 0x4) == 0x4);
            }
            if (GetInputActive(3))
            {
                SetInputActivated(3, (_Cnc.Input & 0x8) == 0x8);
            }
            if (GetInputActive(4))
            {
                SetInputActivated(4, (_Cnc.Input & 0x10) == 0x10);
            }
            if (GetInputActive(5))
            {
                SetInputActivated(5, (_Cnc.Input & 0x20) == 0x20);
            }
            if (GetInputActive(6))
            {
                SetInputActivated(6, (_Cnc.Input & 0x40) == 0x40);
            }
            if (GetInputActive(7))
            {
                SetInputActivated(7, (_Cnc.Input & 0x80) == 0x80);
            }
            if (GetInputActive(8))
            {
                SetInputActivated(8, (_Cnc.Input & 0x100) == 0x100);
            }
            if (GetInputActive(9))
            {
                SetInputActivated(9, (_Cnc.Input & 0x200) == 0x200);
            }
            if (GetInputActive(10))
            {
                SetInputActivated(10, (_Cnc.Input & 0x400) == 0x400);
            }
            if (GetInputActive(11))
            {
                SetInputActivated(11, (_Cnc.Input & 0x800) == 0x800);
            }
            if (GetInputActive(12))
            {
                SetInputActivated(12, (_Cnc.ExtIn & 0x1) == 0x1);
            }
            if (GetInputActive(13))
            {
                SetInputActivated(13, (_Cnc.ExtIn & 0x2) == 0x2);
            }
            if (GetInputActive(14))
            {
                SetInputActivated(14, (_Cnc.ExtIn & 0x4) == 0x4);
            }
            if (GetInputActive(15))
            {
                SetInputActivated(15, (_Cnc.ExtIn & 0x8) == 0x8);
            }
            if (GetInputActive(16))
            {
                SetInputActivated(16, (_Cnc.ExtIn & 0x10) == 0x10);
            }
            if (GetInputActive(17))
            {
                SetInputActivated(17, (_Cnc.ExtIn & 0x20) == 0x20);
            }
            if (GetInputActive(18))
            {
                SetInputActivated(18, (_Cnc.ExtIn & 0x40) == 0x40);
            }
            if (GetInputActive(19))
            {
                SetInputActivated(19, (_Cnc.ExtIn & 0x80) == 0x80);
            }

            if (GetInputActive(20))
            {
                SetInputActivated(20, _Cnc.EStop);
            }
        }

        /// <summary>
        /// Shows the host which trajectory line the controller is executing, by looking up the
        /// executing move number's low 10 bits in the map LoopFunc fills. Nothing is written while
        /// ExecNum is 0 or below.
        /// </summary>
        private void UpdateMach()
        {
            if (_Cnc.ExecNum > 0)
            {
                int line = _LoopCycleNumList[_Cnc.ExecNum & 0x3FF];
                SetDisplayLine(line);
            }
        }

        //#########################################################################################################################################
        
        private void AddLog(string line)
        {
            if (_Cnc != null)
            {
                _Cnc.Log(line);
            }
        }
        
        //#########################################################################################################################################

        public void SetDoButton(int pFunc)
        {
            DoButton = (DoButton_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(pFunc), typeof(DoButton_t));
        }

        public void SetGetDRO(int pFunc)
        {
            GetDRO = (GetDRO_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(pFunc), typeof(GetDRO_t));
        }
        
        public void SetSetDRO(int pFunc)
        {
            SetDRO = (SetDRO_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(pFunc), typeof(SetDRO_t));
        }

        public void SetGetLED(int pFunc)
        {
            GetLED = (GetLED_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(pFunc), typeof(GetLED_t));
        }

        public void SetSetLED(int pFunc)
        {
            SetLED = (SetLED_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(pFunc), typeof(SetLED_t));
        }

        public void SetCode(int pFunc)
        {
            Code = (Code_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(pFunc), typeof(Code_t));
        }

//#########################################################################################################################################
        
        private void MainThreadFunc()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                _Cnc = new CNC();

                bool portOpened = _Cnc.Initialize();   

                if (portOpened)
                {
                    AddLog("KernelEng.Info.ControllerType[" + _Cnc.ControllerHW + "](ESS)");

                    AddLog("KernelEng.Info.BoardID[" + _Cnc.VersionHW + "]");
                    AddLog("KernelEng.Info.USBSerialNumber[" + _Cnc.Serial + "]");
                    AddLog("KernelEng.Info.Position[" + _Cnc.Position.ToString() + "/" + _Cnc.PositionSteps.ToString() + "]");

                    _Cnc.OnUpdate += OnUpdate;
                }
                else
                {
                    // Logged before _Cnc is cleared, so the message still reaches the controller
                    // log.
                    AddLog("Failed to open port");
                    _Cnc = null;
                }
            }
            catch
            {
                // If the constructor itself threw, _Cnc is still null here and this log line is
                // dropped.
                AddLog("Failed to starts");
                _Cnc = null;
            }
            finally
            {
                _ = _MainThreadEvent.Set();
            }
        }
        
        /// <summary>
        /// Keeps the host engine pointer for later use by PostInitControl; no controller work
        /// happens yet.
        /// </summary>
        public unsafe bool InitControl(void* engine)
        {
            AddLog("INIT1");

            _Engine = new IntPtr(engine);

            return true;
        }

        /// <summary>
        /// Stops the timer loop and waits for any running tick to finish before disposing the
        /// controller, so LoopFunc never touches a disposed instance.
        /// </summary>
        public void StopPlug()
        {
            ExitLoop(true);

            AddLog("INIT3");

            if (_Cnc != null)
            {
                _Cnc.Dispose();
                _Cnc = null;
            }
        }

        /// <summary>
        /// Second initialization stage. Every Data field must already hold a valid function
        /// pointer, since each one is turned into its delegate first. The controller thread is then
        /// started and waited on for up to 5 seconds. Axes, inputs and the timer loop are
        /// configured afterwards even if the controller failed; each of those steps checks _Cnc,
        /// and the loop only sends moves after a cycle starts.
        /// </summary>
        public void PostInitControl()
        {
            IsPrinterOn = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.IsPrinterOn), typeof(GetBoolean_t));
            IsOffLine = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.IsOffLine), typeof(GetBoolean_t));
            IsBufferEnding = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.IsBufferEnding), typeof(GetBoolean_t));
            IsJogging = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.IsJogging), typeof(GetBoolean_t));
            IsIncrementalJog = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.IsIncrementalJog), typeof(GetBoolean_t));
            GetJogPercent = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetJogPercent), typeof(GetDouble_t));
            GetFeedRate = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetFeedRate), typeof(GetDouble_t));
            SetFeedRate = (SetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetFeedRate), typeof(SetDouble_t));
            GetTraverseRate = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetTraverseRate), typeof(GetDouble_t));
            SetTraverseRate = (SetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetTraverseRate), typeof(SetDouble_t));
            GetFeedRate2 = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetFeedRate2), typeof(GetDouble_t));
            SetFeedRate2 = (SetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetFeedRate2), typeof(SetDouble_t));
            GetTraverseRate2 = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetTraverseRate2), typeof(GetDouble_t));
            SetTraverseRate2 = (SetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetTraverseRate2), typeof(SetDouble_t));
            GetJogFeedRate2 = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetJogFeedRate2), typeof(GetDouble_t));
            SetJogFeedRate2 = (SetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetJogFeedRate2), typeof(SetDouble_t));
            GetSpindleSpeed = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetSpindleSpeed), typeof(GetDouble_t));
            GetSpindleDir = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetSpindleDir), typeof(GetInt_t));
            GetMist = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetMist), typeof(GetBoolean_t));
            GetFlood = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetFlood), typeof(GetBoolean_t));
            GetEStop = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetEStop), typeof(GetBoolean_t));
            SetEStop = (SetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetEStop), typeof(SetBoolean_t));
            GetDisplayLine = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetDisplayLine), typeof(GetInt_t));
            SetDisplayLine = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetDisplayLine), typeof(SetInt_t));
            GetCurrentLineExec = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetCurrentLineExec), typeof(GetInt_t));
            SetCurrentLineExec = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetCurrentLineExec), typeof(SetInt_t));
            GetDwellTime = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetDwellTime), typeof(GetInt_t));
            SetDwellTime = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetDwellTime), typeof(SetInt_t));
            GetSync = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetSync), typeof(GetBoolean_t));
            SetSync = (SetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetSync), typeof(SetBoolean_t));
            GetExternalStill = (GetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetExternalStill), typeof(GetBoolean_t));
            SetExternalStill = (SetBoolean_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetExternalStill), typeof(SetBoolean_t));
            GetSetupUnits = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetSetupUnits), typeof(GetInt_t));
            SetSetupUnits = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetSetupUnits), typeof(SetInt_t));
            GetStepsPerAxis = (GetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetStepsPerAxis), typeof(GetDoubleIdx_t));
            SetStepsPerAxis = (SetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetStepsPerAxis), typeof(SetDoubleIdx_t));
            GetVelocities = (GetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetVelocities), typeof(GetDoubleIdx_t));
            SetVelocities = (SetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetVelocities), typeof(SetDoubleIdx_t));
            GetAcceleration = (GetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAcceleration), typeof(GetDoubleIdx_t));
            SetAcceleration = (SetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAcceleration), typeof(SetDoubleIdx_t));
            GetCorrections = (GetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetCorrections), typeof(GetDoubleIdx_t));
            SetCorrections = (SetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetCorrections), typeof(SetDoubleIdx_t));
            GetMachMessage = (GetString_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetMachMessage), typeof(GetString_t));
            SetMachMessage = (SetString_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetMachMessage), typeof(SetString_t));
            GetOEMDRO = (GetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetOEMDRO), typeof(GetDoubleIdx_t));
            SetOEMDRO = (SetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetOEMDRO), typeof(SetDoubleIdx_t));
            GetOEMLeds = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetOEMLeds), typeof(GetBooleanIdx_t));
            SetOEMLeds = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetOEMLeds), typeof(SetBooleanIdx_t));
            GetRefSpeed = (GetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetRefSpeed), typeof(GetIntIdx_t));
            SetRefSpeed = (SetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetRefSpeed), typeof(SetIntIdx_t));
            GetVels = (GetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetVels), typeof(GetIntIdx_t));
            SetVels = (SetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetVels), typeof(SetIntIdx_t));
            GetAccs = (GetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAccs), typeof(GetIntIdx_t));
            SetAccs = (SetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAccs), typeof(SetIntIdx_t));
            GetAxisNegs = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAxisNegs), typeof(GetBooleanIdx_t));
            SetAxisNegs = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAxisNegs), typeof(SetBooleanIdx_t));
            GetTrajIndex = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetTrajIndex), typeof(GetInt_t));
            SetTrajIndex = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetTrajIndex), typeof(SetInt_t));
            GetTrajHead = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetTrajHead), typeof(GetInt_t));
            SetTrajHead = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetTrajHead), typeof(SetInt_t));
            GetExBufferHi = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetExBufferHi), typeof(GetInt_t));
            SetExBufferHi = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetExBufferHi), typeof(SetInt_t));
            GetExTime = (GetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetExTime), typeof(GetDouble_t));
            SetExTime = (SetDouble_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetExTime), typeof(SetDouble_t));
            GetExternalType = (GetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetExternalType), typeof(GetInt_t));
            SetExternalType = (SetInt_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetExternalType), typeof(SetInt_t));
            GetSteps = (GetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetSteps), typeof(GetDoubleIdx_t));
            SetSteps = (SetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetSteps), typeof(SetDoubleIdx_t));
            GetExternalPulseRates = (GetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetExternalPulseRates), typeof(GetDoubleIdx_t));
            SetExternalPulseRates = (SetDoubleIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetExternalPulseRates), typeof(SetDoubleIdx_t));
            GetStatLast = (GetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetStatLast), typeof(GetIntIdx_t));
            SetStatLast = (SetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetStatLast), typeof(SetIntIdx_t));
            GetAxisIndex = (GetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAxisIndex), typeof(GetIntIdx_t));
            SetAxisIndex = (SetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAxisIndex), typeof(SetIntIdx_t));
            GetAxisCurVelocity = (GetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAxisCurVelocity), typeof(GetIntIdx_t));
            SetAxisCurVelocity = (SetIntIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAxisCurVelocity), typeof(SetIntIdx_t));
            GetAxisHoming = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAxisHoming), typeof(GetBooleanIdx_t));
            SetAxisHoming = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAxisHoming), typeof(SetBooleanIdx_t));
            GetAxisJogging = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAxisJogging), typeof(GetBooleanIdx_t));
            SetAxisJogging = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAxisJogging), typeof(SetBooleanIdx_t));
            GetAxisInfo = (GetAxisInfo_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetAxisInfo), typeof(GetAxisInfo_t));
            SetAxisInfo = (SetAxisInfo_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetAxisInfo), typeof(SetAxisInfo_t));
            GetInputInfo = (GetInputInfo_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetInputInfo), typeof(GetInputInfo_t));
            SetInputInfo = (SetInputInfo_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetInputInfo), typeof(SetInputInfo_t));
            GetInputActive = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetInputActive), typeof(GetBooleanIdx_t));
            SetInputActive = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetInputActive), typeof(SetBooleanIdx_t));
            GetInputActivated = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetInputActivated), typeof(GetBooleanIdx_t));
            SetInputActivated = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetInputActivated), typeof(SetBooleanIdx_t));
            GetInputNegated = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetInputNegated), typeof(GetBooleanIdx_t));
            SetInputNegated = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetInputNegated), typeof(SetBooleanIdx_t));
            GetOutputInfo = (GetOutputInfo_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetOutputInfo), typeof(GetOutputInfo_t));
            SetOutputInfo = (SetOutputInfo_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetOutputInfo), typeof(SetOutputInfo_t));
            GetOutputActive = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetOutputActive), typeof(GetBooleanIdx_t));
            SetOutputActive = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetOutputActive), typeof(SetBooleanIdx_t));
            GetOutputActivated = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetOutputActivated), typeof(GetBooleanIdx_t));
            SetOutputActivated = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetOutputActivated), typeof(SetBooleanIdx_t));
            GetOutputNegated = (GetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetOutputNegated), typeof(GetBooleanIdx_t));
            SetOutputNegated = (SetBooleanIdx_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.SetOutputNegated), typeof(SetBooleanIdx_t));
            GetTrajectories = (GetTrajPoint_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetTrajectories), typeof(GetTrajPoint_t));
            GetMovements = (GetGMove_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetMovements), typeof(GetGMove_t));
            GetMovementsAdd = (GetGMove1_t)Marshal.GetDelegateForFunctionPointer(new IntPtr(Data.GetMovementsAdd), typeof(GetGMove1_t));

            _ = _MainThreadEvent.Reset();
            Thread th = new Thread(MainThreadFunc);
            th.SetApartmentState(ApartmentState.STA);
            th.Start();

            // A timeout here is not treated as failure; the steps below proceed with whatever _Cnc
            // holds at that moment.
            _ = _MainThreadEvent.WaitOne(5000);
            
            ConfigAxes();
            ConfigInput();
            ConfigOutput();
            CreateLoop();
            InitCycle();
            SyncCycle();

            //Attach own operations in Mach3 image
            _Cnc?.Mach3FormShow(this, _Engine);

            AddLog("INIT2");
        }

        /// <summary>
        /// The returned profile name is fixed; the file name argument is not used.
        /// </summary>
        public string SetProName(string xmlFileName)
        {
            return "API";
        }
        
        /// <summary>
        /// Receives host notifications by numeric id. Setup re-reads configuration; stop and rewind
        /// end the cycle without halting the controller; emergency stop and reset also halt, drain
        /// and resync; run arms a new cycle. Other ids are only logged, and unknown ids are logged
        /// as their number.
        /// </summary>
        public void Notify(int id)
        {
            string text;

            switch((Mach3API.NotificationEnum)id)
            {
                case Mach3API.NotificationEnum.EX_DDA:
                    text = "DDACalc";
                    break;
                case Mach3API.NotificationEnum.EX_VMS:
                    text = "VelocityModes";
                    break;
                case Mach3API.NotificationEnum.EX_COMMAND:
                    text = "Commands";
                    break;
                case Mach3API.NotificationEnum.EX_CONFIG:
                    text = "Configuration";
                    break;
                case Mach3API.NotificationEnum.EX_SETUP:
                    text = "Setup";

                    ConfigAxes();
                    ConfigInput();
                    ConfigOutput();
                break;
                case Mach3API.NotificationEnum.EX_MOTORTUNED:
                    text = "Motor has been tuned";
                    break;
                case Mach3API.NotificationEnum.EX_SETINDEX:
                    text = "SetIndex";
                    break;
                case Mach3API.NotificationEnum.EX_STOP:
                    text = "Stop";

                    StopCycle(false);
                    break;
                case Mach3API.NotificationEnum.EX_ESTOP:
                    text = "EmergStop";

                    StopCycle(true);
                    break;
                case Mach3API.NotificationEnum.EX_RUN:
                    text = "Run";

                    StartCycle();
                    break;
                case Mach3API.NotificationEnum.EX_RESET:
                    text = "Reset";

                    StopCycle(true);
                    break;
                case Mach3API.NotificationEnum.EX_REWIND:
                    text = "Rewind";

                    StopCycle(false);
                    break;
                case Mach3API.NotificationEnum.EX_CLOSE:
                    text = "CloseMach";
                    break;
                case Mach3API.NotificationEnum.EX_SYNC:
                    text = "Sync";   
                    break;
                case Mach3API.NotificationEnum.EX_SPINON:
                    text = "SpinOn";
                    break;
                case Mach3API.NotificationEnum.EX_SPINOFF:
                    text = "SpinOff";
                    break;
                case Mach3API.NotificationEnum.EX_SPINSPEED:
                    text = "SpinSpeed";
                    break;
                case Mach3API.NotificationEnum.EX_FEEDHOLD:
                    text = "FeedHold";
                    break;      
                case Mach3API.NotificationEnum.EX_SWAPAXIS:
                    text = "SwapAxis";
                    break;
                case Mach3API.NotificationEnum.EX_RESETAXIS:
                    text = "ResetAxis";
                    break;
                default:
                    text = id.ToString();
                    break;
            }

            AddLog("Notify: " + text);
        }

        /// <summary>
        /// Opens the controller's settings UI and then pushes the possibly changed settings back to
        /// the host. Nothing happens without a controller.
        /// </summary>
        public void Config()
        {
            AddLog("CFG");

            if (_Cnc == null)
            {
                return;
            }
            
            _Cnc.SettingsShow();

            ConfigAxes();
            ConfigInput();
            ConfigOutput();
        }
        
        /// <summary>
        /// Periodic host call. It resets the liveness counter and finishes a pending dwell. While
        /// the host is online, it writes host output flags 0-7 to the controller. An output is sent
        /// only when an active bit differs from the cached value.
        /// </summary>
        public void Update()
        {
            _IsAlive = 0;

            if (_DwellTime > 0)
            {
                DateTime tnow = CNCUSBControllerLib.TimeHR.LocalTime;
                // _DwellTime is a deadline in ticks set by DoDwell; the dwell ends once the
                // current time passes it by more than 1000 ticks (0.1 ms), and the host's dwell
                // flag is cleared.
                if (tnow.Ticks - _DwellTime > 1000)
                {
                    DateTime tdone = CNCUSBControllerLib.TimeHR.LocalTime;
                    AddLog("DwellTimeDone" + tdone.ToString());

                    _DwellTime = 0;
                    SetDwellTime(0);
                }
            }

            if (_Cnc != null && !IsOffLine())
            {
                // target starts from the last known output word, so inactive bits keep their
                // current state. mask starts at 0x80, so bit 7 is always compared.
                int target = (int)_Output;
                int mask = 0x80;

                if (GetOutputActive(0))
                {
                    mask |= 0x01;
                    if (GetOutputActivated(0))
                    { 
                        target |= 0x01;
                    }
                    else
                    {
                        target &= ~0x01;
                    }
                }
                if (GetOutputActive(1))
                {
                    mask |= 0x02;
                    if (GetOutputActivated(1))
                    {
                        target |= 0x02;
                    }
                    else
                    {
                        target &= ~0x02;
                    }
                }
                if (GetOutputActive(2))
                {
                    mask |= 0x04;
                    if (GetOutputActivated(2))
                    {
                        target |= 0x04;
                    }
                    else
                    {
                        target &= ~0x04;
                    }
                }
                if (GetOutputActive(3))
                {
                    mask |= 0x08;
                    if (GetOutputActivated(3))
                    {
                        target |= 0x08;
                    }
                    else
                    {
                        target &= ~0x08;
                    }
                }
                if (GetOutputActive(4))
                {
                    mask |= 0x10;
                    if (GetOutputActivated(4))
                    {
                        target |= 0x10;
                    }
                    else
                    {
                        target &= ~0x10;
                    }
                }
                if (GetOutputActive(5))
                {
                    mask |= 0x20;
                    if (GetOutputActivated(5))
                    {
                        target |= 0x20;
                    }
                    else
                    {
                        target &= ~0x20;
                    }
                }
                if (GetOutputActive(6))
                {
                    mask |= 0x40;
                    if (GetOutputActivated(6))
                    {
                        target |= 0x40;
                    }
                    else
                    {
                        target &= ~0x40;
                    }
                }
                if (GetOutputActive(7))
                {
                    mask |= 0x80;
                    if (GetOutputActivated(7))
                    {
                        target |= 0x80;
                    }
                    else
                    {
                        target &= ~0x80;
                    }
                }
                // Example: _Output 0x05, output 1 active and activated, others inactive. target
                // becomes 0x07 and mask 0x82. The masked values 0x00 and 0x02 differ, so 0x07 is
                // sent and cached.
                if ((_Output & mask) != (target & mask))
                {
                    _ = _Cnc.SendOutputValNow((uint)target);

                    _Output = (uint)target;
                }
            }
        }
        
        /// <summary>
        /// Starts a non-blocking dwell. It stores the finish time as ticks (2.5 s adds 25,000,000)
        /// and raises the host's dwell flag; Update clears the flag once the time has passed.
        /// </summary>
        public void DoDwell(double time)
        {
            DateTime tstart = CNCUSBControllerLib.TimeHR.LocalTime;
            string line = "Dwell " + time.ToString() + " time: " + tstart.ToString();
            AddLog(line);

            if (_Cnc == null)
            {
                return;
            }
            
            DateTime tnow = CNCUSBControllerLib.TimeHR.LocalTime;
            _DwellTime = tnow.Ticks + (long)(time * TimeSpan.TicksPerSecond);
            SetDwellTime(1);
        }

        /// <summary>
        /// If the host is in emergency stop, the controller is sent an emergency stop. Otherwise a
        /// normal stop is sent, but only when the controller is not already in emergency stop.
        /// </summary>
        public void Reset()
        {
            AddLog("RESET");

            if (_Cnc == null)
            {
                return;
            }
                       
            if (GetEStop())
            {
                _Cnc.SendEStop();
                
                return;
            }
            else if (!_Cnc.EStop)
            {
                _Cnc.SendStop();
            }
        }

        /// <summary>
        /// Starts a continuous jog unless the host reports emergency stop. The speed argument is
        /// replaced by the host's per-second feed rate times 60, scaled by the jog percentage: feed
        /// 10 at 50% gives 300.
        /// </summary>
        public void JogOn(short axis, short dir, double speed)
        {
            if (_Cnc == null)
            {
                return;
            }
            
            if (!GetEStop())
            {
                speed = 60.0 * GetFeedRate() * GetJogPercent() / 100.0;

                // Each axis has two direction bits: axis*2 for negative and axis*2+1 for positive.
                // Axis 1 in the positive direction selects bit 3 (0x8).
                AxisDirEnum axisDir = (AxisDirEnum)(1u << (axis * 2 + (dir == -1 ? 0 : 1)));
                
                _Cnc.SendJog(axisDir, speed, false, 0.0, _Cnc.Units);

                AddLog("JogOn[" + axis.ToString() + "," + dir.ToString() + "," + speed.ToString() + "," + Convert.ToString(axisDir));
            }
        }
        
        /// <summary>
        /// Ends any jog by sending a general controller stop, whatever the axis argument.
        /// </summary>
        public void JogOff(short axis)
        {
            AddLog("JogOff[" + axis.ToString());

            if (_Cnc == null)
            {
                return;
            }
            
            _Cnc.SendStop();
        }

        public void Purge(short flags)
        {
            AddLog("Purge[" + flags.ToString());
        }

        public void Home(short axis)
        {
            AddLog("Home[" + axis.ToString());
        }

        public void Probe()
        {
            AddLog("PROBE");
        }

//#########################################################################################################################################

        internal delegate void Code_t(string s);

        /// <summary>
        /// Host callback addresses as 32-bit ints. PostInitControl reads each field by name into
        /// the delegate field with the same name, so every field must be filled before that call.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public struct DataStruct
        {
            public int IsPrinterOn;
            public int IsOffLine;
            public int IsBufferEnding;
            public int IsJogging;
            public int IsIncrementalJog;
            public int GetJogPercent;
            public int GetFeedRate;
            public int SetFeedRate;
            public int GetTraverseRate;
            public int SetTraverseRate;
            public int GetFeedRate2;
            public int SetFeedRate2;
            public int GetTraverseRate2;
            public int SetTraverseRate2;
            public int GetJogFeedRate2;
            public int SetJogFeedRate2;
            public int GetSpindleSpeed;
            public int GetSpindleDir;
            public int GetMist;
            public int GetFlood;
            public int GetEStop;
            public int SetEStop;
            public int GetDisplayLine;
            public int SetDisplayLine;
            public int GetCurrentLineExec;
            public int SetCurrentLineExec;
            public int GetDwellTime;
            public int SetDwellTime;
            public int GetSync;
            public int SetSync;
            public int GetExternalStill;
            public int SetExternalStill;
            public int GetSetupUnits;
            public int SetSetupUnits;
            public int GetStepsPerAxis;
            public int SetStepsPerAxis;
            public int GetVelocities;
            public int SetVelocities;
            public int GetAcceleration;
            public int SetAcceleration;
            public int GetCorrections;
            public int SetCorrections;
            public int GetMachMessage;
            public int SetMachMessage;
            public int GetOEMDRO;
            public int SetOEMDRO;
            public int GetOEMLeds;
            public int SetOEMLeds;
            public int GetRefSpeed;
            public int SetRefSpeed;
            public int GetVels;
            public int SetVels;
            public int GetAccs;
            public int SetAccs;
            public int GetAxisNegs;
            public int SetAxisNegs;
            public int GetTrajIndex;
            public int SetTrajIndex;
            public int GetTrajHead;
            public int SetTrajHead;
            public int GetExBufferHi;
            public int SetExBufferHi;
            public int GetExTime;
            public int SetExTime;
            public int GetExternalType;
            public int SetExternalType;
            public int GetSteps;
            public int SetSteps;
            public int GetExternalPulseRates;
            public int SetExternalPulseRates;
            public int GetStatLast;
            public int SetStatLast;
            public int GetAxisIndex;
            public int SetAxisIndex;
            public int GetAxisCurVelocity;
            public int SetAxisCurVelocity;
            public int GetAxisHoming;
            public int SetAxisHoming;
            public int GetAxisJogging;
            public int SetAxisJogging;
            public int GetAxisInfo;
            public int SetAxisInfo;
            public int GetInputInfo;
            public int SetInputInfo;
            public int GetInputActive;
            public int SetInputActive;
            public int GetInputActivated;
            public int SetInputActivated;
            public int GetInputNegated;
            public int SetInputNegated;
            public int GetOutputInfo;
            public int SetOutputInfo;
            public int GetOutputActive;
            public int SetOutputActive;
            public int GetOutputActivated;
            public int SetOutputActivated;
            public int GetOutputNegated;
            public int SetOutputNegated;
            public int GetTrajectories;
            public int GetMovements;
            public int GetMovementsAdd;
        }

        /// <summary>
        /// Signatures for the host callbacks. Booleans are marshalled as one byte (I1) and strings
        /// as ANSI (LPStr), so each delegate must keep exactly the calling shape of the matching
        /// host function.
        /// </summary>
        internal delegate void DoButton_t(short s);
        internal delegate void GetAxisInfo_t(int i, out Mach3API.AxisInfo ai);
        [return: MarshalAs(UnmanagedType.I1)]
        internal delegate bool GetBooleanIdx_t(int idx);
        [return: MarshalAs(UnmanagedType.I1)]
        internal delegate bool GetBoolean_t();
        internal delegate double GetDRO_t(short s);
        internal delegate double GetDoubleIdx_t(int idx);
        internal delegate double GetDouble_t();
        internal delegate void GetGMove1_t(int i, out Mach3API.GMoves1 mova);
        internal delegate void GetGMove_t(int i, out Mach3API.GMoves mov);
        internal delegate void GetInputInfo_t(int i, out Mach3API.InputInfo ii);
        internal delegate int GetIntIdx_t(int idx);
        internal delegate int GetInt_t();
        [return: MarshalAs(UnmanagedType.I1)]
        internal delegate bool GetLED_t(short s);
        internal delegate void GetOutputInfo_t(int i, out Mach3API.OutputInfo oi);
        internal delegate void GetString_t([MarshalAs(UnmanagedType.LPStr)] out string s);
        internal delegate void GetTrajPoint_t(int i, out Mach3API.TrajPoint tp);
        internal delegate void SetAxisInfo_t(int i, Mach3API.AxisInfo ai);
        internal delegate void SetBooleanIdx_t(int idx, [MarshalAs(UnmanagedType.I1)] bool b);
        internal delegate void SetBoolean_t([MarshalAs(UnmanagedType.I1)] bool b);
        internal delegate void SetDRO_t(short s, double d);
        internal delegate void SetDoubleIdx_t(int idx, double d);
        internal delegate void SetDouble_t(double d);
        internal delegate void SetInputInfo_t(int i, Mach3API.InputInfo ii);
        internal delegate void SetIntIdx_t(int idx, int i);
        internal delegate void SetInt_t(int i);
        internal delegate void SetLED_t(short s, [MarshalAs(UnmanagedType.I1)] bool b);
        internal delegate void SetOutputInfo_t(int i, Mach3API.OutputInfo oi);
        internal delegate void SetString_t([MarshalAs(UnmanagedType.LPStr)] string s);
    }
}
