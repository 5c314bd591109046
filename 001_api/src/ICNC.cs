/*
 * Declares the late-bound COM contract: ICNC exposes read-only configuration and status
 * properties, an OnUpdate event and bool-returning Send methods, and ICNCEvents declares a
 * matching OnUpdate dispatch method. Both interfaces are IDispatch-only, so clients reach each
 * member through its DispId rather than through vtable order. Many Send methods come in parallel
 * forms: one taking ICoord values, a "2" form spelling out the nine axes plus units, and a form
 * taking a single axis enum and value.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxvoRo.API
{
    /// <summary>
    /// Hidden from COM by ComVisible(false); because the delegate has no parameters, an OnUpdate
    /// handler receives no data with the notification.
    /// </summary>
    [ComVisible(false)]
    public delegate void OnUpdateDelegate();

    /// <summary>
    /// Clients bind by these DispIds, so changing one breaks every caller that uses it; numbers
    /// between the tens, such as 232 or 502, fill gaps without renumbering neighbouring members.
    /// </summary>
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5401")]
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICNC
    {
        [DispId(101)]
        event OnUpdateDelegate OnUpdate;

        [DispId(111)]
        bool Initialize();

        /// <summary>
        /// ICNC does not extend IDisposable, so declaring Dispose here with its own DispId is what
        /// makes it callable by dispatch.
        /// </summary>
        [DispId(121)]
        void Dispose();

        [DispId(131)]
        string VersionHW { get; }

        [DispId(141)]
        string VersionHWRequired { get; }

        [DispId(151)]
        string VersionSW { get; }

        [DispId(161)]
        string VersionAPI { get; }

        [DispId(171)]
        string ControllerHW { get; }

        [DispId(181)]
        string Path { get; }

        [DispId(191)]
        uint Serial { get; }

        [DispId(201)]
        bool LicenseValid { get; }

        /// <summary>
        /// StepsPerUnit, the Motor* properties and every Axis* property are ICoord, so per-axis
        /// settings share the same nine fields X to W as positions.
        /// </summary>
        [DispId(211)]
        ICoord StepsPerUnit { get; }

        [DispId(221)]
        UnitsEnum Units { get; }

        [DispId(231)]
        double Interpolation { get; }

        [DispId(232)]
        double InterpolationLength { get; }

        [DispId(241)]
        double InterpolationTime { get; }

        [DispId(251)]
        ICoord MotorInvert { get; }

        [DispId(261)]
        ICoord MotorReverse { get; }

        [DispId(271)]
        ICoord MotorFunc { get; }

        [DispId(281)]
        ICoord AxisNames { get; }

        [DispId(291)]
        ICoord AxisLimit1 { get; }

        [DispId(301)]
        ICoord AxisLimit2 { get; }

        [DispId(311)]
        ICoord AxisLimitSwitch1 { get; }

        [DispId(321)]
        ICoord AxisLimitSwitch2 { get; }

        [DispId(331)]
        ICoord AxisSoftLimit { get; }

        [DispId(341)]
        ICoord AxisHomeDir { get; }

        [DispId(351)]
        ICoord AxisHomeSpeed { get; }

        [DispId(361)]
        ICoord AxisHomeSeq { get; }

        [DispId(371)]
        ICoord AxisHomeSetPosition { get; }

        [DispId(381)]
        ICoord AxisHomeGoTo { get; }

        [DispId(391)]
        ICoord AxisBacklash { get; }

        [DispId(401)]
        ICoord AxisInitSpeed { get; }

        [DispId(411)]
        ICoord AxisMaxSpeed { get; }

        [DispId(421)]
        ICoord AxisAcceleration { get; }

        [DispId(425)]
        double FeedSpeed { get; }

        [DispId(426)]
        double TraverseSpeed { get; }

        [DispId(431)]
        bool LimitSingleInput { get; }

        [DispId(441)]
        int LimitInvert { get; }

        [DispId(451)]
        int InputInvert { get; }

        [DispId(461)]
        int OutputInvert { get; }

        [DispId(471)]
        bool MotorEnable { get; }

        [DispId(481)]
        bool MotorEnableInvert { get; }

        [DispId(491)]
        int BufferFree { get; }

        [DispId(501)]
        int BufferSize { get; }

        [DispId(502)]
        int BufferCount { get; }

        [DispId(503)]
        int BufferCountNow { get; }

        [DispId(511)]
        int ExecNum { get; }

        [DispId(521)]
        ICoord Position { get; }

        [DispId(522)]
        ICoord PositionSteps { get; }

        [DispId(531)]
        double Speed { get; }

        [DispId(541)]
        ICoord WorkOffset { get; }

        [DispId(551)]
        ICoord ToolOffset { get; }

        [DispId(560)]
        bool Error { get; }

        [DispId(561)]
        bool EStop { get; }

        [DispId(571)]
        void SendEStop();

        [DispId(581)]
        void SendStop();

        [DispId(591)]
        bool Pause { get; }

        [DispId(601)]
        void SendPause();

        [DispId(611)]
        uint Limit { get; }

        [DispId(621)]
        uint LimitRaw { get; }

        [DispId(631)]
        uint Jog { get; }

        [DispId(641)]
        uint JogRaw { get; }

        [DispId(651)]
        uint Ctrl { get; }

        [DispId(661)]
        uint ExtIn { get; }

        [DispId(671)]
        uint Input { get; }

        [DispId(701)]
        uint Output { get; }

        /// <summary>
        /// OutputEnum.Unknown is 0, the default value, so an unset argument can be told apart from
        /// an explicit Off (1).
        /// </summary>
        [DispId(711)]
        bool SendOutput(int output, OutputEnum value);

        /// <summary>
        /// Each output method from SendOutput through SendI2COut has a *Now twin with the same
        /// parameters and a DispId exactly ten higher, e.g. 711 and 721.
        /// </summary>
        [DispId(721)]
        bool SendOutputNow(int output, OutputEnum value);

        [DispId(731)]
        bool SendOutputVal(uint outputValue);

        [DispId(741)]
        bool SendOutputValNow(uint outputValue);

        [DispId(751)]
        bool SendOutputFreq(int output, uint outputValue);

        [DispId(761)]
        bool SendOutputFreqNow(int output, uint outputValue);

        [DispId(771)]
        bool SendOutputRC(int output, uint outputValue);

        [DispId(781)]
        bool SendOutputRCNow(int output, uint outputValue);

        /// <summary>
        /// The PWM form takes both a frequency and a value as uint, whereas the Freq and RC forms
        /// take a single uint value.
        /// </summary>
        [DispId(791)]
        bool SendOutputPWM(int output, uint outputFreq, uint outputValue);

        [DispId(801)]
        bool SendOutputPWMNow(int output, uint outputFreq, uint outputValue);

        [DispId(811)]
        uint ExtOut { get; }

        [DispId(821)]
        bool SendExtOut(int output, OutputEnum value);

        [DispId(831)]
        bool SendExtOutNow(int output, OutputEnum value);

        /// <summary>
        /// Extended, TX and I2C outputs take a port number and a byte array, so the payload length
        /// is set by the caller's array rather than by a fixed width.
        /// </summary>
        [DispId(841)]
        bool SendExtValOut(int port, byte[]outputValue);

        [DispId(851)]
        bool SendExtValOutNow(int port, byte[] outputValue);

        [DispId(861)]
        bool SendTXOut(int port, byte[] outputValue);

        [DispId(871)]
        bool SendTXOutNow(int port, byte[] outputValue);

        [DispId(881)]
        bool SendI2COut(int port, byte[] outputValue);

        [DispId(891)]
        bool SendI2COutNow(int port, byte[] outputValue);

        [DispId(901)]
        bool SendStart();

        [DispId(911)]
        bool SendEnd();

        [DispId(1001)]
        bool SendDwell(double dwell);

        [DispId(1011)]
        bool SendSetPos(ICoord pos);

        /// <summary>
        /// Each "2" form sits one DispId above its ICoord form (1011 and 1012 here). It takes the
        /// nine values in ICoord's field order X, Y, Z, A, B, C, U, V, W, with one units value
        /// covering all of them.
        /// </summary>
        [DispId(1012)]
        bool SendSetPos2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units);

        /// <summary>
        /// Single-axis forms take an enum plus one value and units, and sit ten DispIds above the
        /// ICoord form (1011 to 1021, 1031 to 1041, and so on).
        /// </summary>
        [DispId(1021)]
        bool SendSetPosAxis(AxisEnum axis, double value, UnitsEnum units);

        [DispId(1031)]
        bool SendToolOffset(ICoord pos);

        [DispId(1032)]
        bool SendToolOffset2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units);

        [DispId(1041)]
        bool SendToolOffsetAxis(AxisEnum axis, double value, UnitsEnum units);

        [DispId(1051)]
        bool SendWorkOffset(ICoord pos);

        [DispId(1052)]
        bool SendWorkOffset2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units);

        [DispId(1061)]
        bool SendWorkOffsetAxis(AxisEnum axis, double value, UnitsEnum units);

        [DispId(1071)]
        bool Home(ICoord pos);

        [DispId(1072)]
        bool Home2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units);

        /// <summary>
        /// HomeAxis takes AxisDirEnum, as SendJog does, while the other single-axis methods take
        /// AxisEnum.
        /// </summary>
        [DispId(1081)]
        bool HomeAxis(AxisDirEnum axis, double value, UnitsEnum units);

        [DispId(1091)]
        bool SendMovePos(ICoord posFrom, ICoord posTo, double speed);

        /// <summary>
        /// All nine start values come first, then all nine end values, then units and speed.
        /// Because all eighteen coordinates are doubles, an argument placed one slot off still
        /// compiles and binds.
        /// </summary>
        [DispId(1092)]
        bool SendMovePos2(double x1, double y1, double z1, double a1, double b1, double c1, double u1, double v1, double w1,
            double x2, double y2, double z2, double a2, double b2, double c2, double u2, double v2, double w2, UnitsEnum units, double speed);

        /// <summary>
        /// The Ex forms append two bools, accel and decel, after speed; the non-Ex forms take
        /// neither.
        /// </summary>
        [DispId(1101)]
        bool SendMovePosEx(ICoord posFrom, ICoord posTo, double speed, bool accel, bool decel);

        [DispId(1102)]
        bool SendMovePosEx2(double x1, double y1, double z1, double a1, double b1, double c1, double u1, double v1, double w1,
            double x2, double y2, double z2, double a2, double b2, double c2, double u2, double v2, double w2, UnitsEnum units, double speed, bool accel, bool decel);

        /// <summary>
        /// Takes one ICoord named delta instead of a from/to pair, so only one coordinate object
        /// needs to be built per call.
        /// </summary>
        [DispId(1111)]
        bool SendMoveDelta(ICoord delta, double speed);

        [DispId(1112)]
        bool SendMoveDelta2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units, double speed);

        [DispId(1121)]
        bool SendMoveDeltaEx(ICoord delta, double speed, bool accel, bool decel);

        [DispId(1122)]
        bool SendMoveDeltaEx2(double x, double y, double z, double a, double b, double c, double u, double v, double w, UnitsEnum units, double speed, bool accel, bool decel);

        [DispId(1131)]
        bool SendMoveDeltaAxis(AxisEnum axis, double pos, double speed, UnitsEnum units);

        [DispId(1141)]
        bool SendMoveDeltaAxisEx(AxisEnum axis, double pos, double speed, UnitsEnum units, bool accel, bool decel);

        /// <summary>
        /// The Time forms take a time value where the other move forms take speed; the Num forms
        /// also append an int num.
        /// </summary>
        [DispId(1151)]
        bool SendMovePosTime(ICoord posFrom, ICoord posTo, double time);

        [DispId(1161)]
        bool SendMovePosTimeNum(ICoord posFrom, ICoord posTo, double time, int num);

        [DispId(1171)]
        bool SendMoveDeltaTime(ICoord delta, double time);

        [DispId(1181)]
        bool SendMoveDeltaTimeNum(ICoord delta, double time, int num);

        /// <summary>
        /// step and stepLen are separate arguments, so callers must supply a stepLen even when step
        /// is false.
        /// </summary>
        [DispId(1201)]
        bool SendJog(AxisDirEnum axis, double speed, bool step, double stepLen, UnitsEnum units);

        // test
        [DispId(99900)]
        ICoord CoordTest { get; set; }
    }

    /// <summary>
    /// Declares a single dispatch method, OnUpdate, at DispId 1; its name and empty signature match
    /// ICNC's OnUpdate event and OnUpdateDelegate.
    /// </summary>
    [Guid("3a38ba3d-d7f2-4b1d-afb9-4165e5bb5405")]
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICNCEvents
    {
        [DispId(1)]
        void OnUpdate();
    }
}
