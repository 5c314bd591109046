/*
 * Defines constant numbers, flag and code enums, and fixed-layout structs whose byte offsets
 * matter when they are marshaled to native memory; none of it contains logic, so its behavior
 * rests entirely on exact values, underlying types and field order. The structs are built from the
 * enums: DeviceRecord embeds PropertyFlags and StateByte, MixedRecord embeds LevelShort and
 * KeyCode, PropertyRecord and the two pair structs carry AccessMask and Permissions, and
 * ValueHolder pairs an ItemDescriptor with the ExplicitUnion overlay. Many enums give one value a
 * second name, and several have no zero member, so a default-initialized field can hold an unnamed
 * value. Changing a field's type, order or marshaling attribute moves every later offset.
 */
namespace Constants
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// ConstantTable holds only const fields, which are implicitly static, so it is never
    /// instantiated to read them, and each value is copied into its use sites at compile time.
    /// Several pairs share a value under two names (ZeroA and ZeroB, OneA and OneB, TwoA and TwoB,
    /// TwentySixA and TwentySixB, MaxByte and MaxByteB), so changing one leaves its twin as it was.
    /// </summary>
    internal struct ConstantTable
    {
        internal const int MaxByte = 0xff;
        internal const int ZeroA = 0;
        internal const int OneA = 1;
        internal const int TwoA = 2;
        internal const int ZeroB = 0;
        internal const int OneB = 1;
        internal const int TwoB = 2;
        internal const int Three = 3;
        internal const int Five = 5;
        internal const int Six = 6;
        internal const int Seven = 7;
        internal const int Eight = 8;
        internal const int Ten = 10;
        internal const int Eleven = 11;
        internal const int Twelve = 12;
        internal const int Thirteen = 13;
        internal const int Fourteen = 14;
        internal const int Fifteen = 15;
        internal const int Sixteen = 0x10;
        internal const int Seventeen = 0x11;
        internal const int Nineteen = 0x13;
        internal const int TwentyTwo = 0x16;
        /// <summary>
        /// Eighteen is declared after TwentyTwo, but declaration order does not affect const
        /// values, so by value the run is Seventeen, Eighteen, Nineteen, Twenty, TwentyOne,
        /// TwentyTwo.
        /// </summary>
        internal const int Eighteen = 0x12;
        internal const int Twenty = 20;
        internal const int TwentyOne = 0x15;
        internal const int TwentyFour = 0x18;
        internal const int TwentySixA = 0x1a;
        internal const int TwentySixB = 0x1a;
        internal const int TwentySeven = 0x1b;
        internal const int TwentyEight = 0x1c;
        internal const int TwentyNine = 0x1d;
        internal const int Thirty = 30;
        internal const int ThirtyOne = 0x1f;
        internal const int ThirtyTwo = 0x20;
        internal const int ThirtyThree = 0x21;
        internal const int ThirtyFour = 0x22;
        internal const int ThirtyFive = 0x23;
        internal const int ThirtySix = 0x24;
        internal const int Seventy = 70;
        internal const int SeventyOne = 0x47;
        internal const int MaxByteB = 0xff;
        /// <summary>
        /// TwoFiftySix is one past MaxByte: 0xff + 1 = 0x100, the first value that no longer fits
        /// in a byte.
        /// </summary>
        internal const int TwoFiftySix = 0x100;
        internal const int TwoFiftySeven = 0x101;
        internal const int TwoSixty = 260;
        internal const int TwoSixtyOne = 0x105;
        internal const int TwoSeventyThree = 0x111;
        internal const int TwoSeventyFour = 0x112;
        internal const int TwoEightyNine = 0x121;
        /// <summary>
        /// These constants are typed byte rather than int, so they can be assigned to byte fields
        /// such as DeviceRecord's without a cast; 0xff is the largest byte value.
        /// </summary>
        internal const byte ByteZeroA = 0;
        internal const byte ByteOneA = 1;
        internal const byte ByteZeroB = 0;
        internal const byte ByteOneB = 1;
        internal const byte ByteMax = 0xff;
        /// <summary>
        /// Each BitN constant is the single bit 1 shifted left by N: 1 &lt;&lt; 18 = 0x40000, 1
        /// &lt;&lt; 19 = 0x80000, up to 1 &lt;&lt; 22 = 0x400000. OR-ing them builds a mask, for
        /// example Bit18 | Bit19 = 0xC0000.
        /// </summary>
        internal const int Bit18 = 0x40000;
        internal const int Bit19 = 0x80000;
        internal const int Bit20 = 0x100000;
        internal const int Bit21 = 0x200000;
        internal const int Bit22 = 0x400000;
        /// <summary>
        /// ResultZero, ResultOne, MinusOneA and MinusTwo hold the same numbers as the members of
        /// ResultCode2, but as int constants they can be compared with a ResultCode2 value only
        /// after a cast. MinusOneA and MinusOneB are both -1.
        /// </summary>
        internal const int ResultZero = 0;
        internal const int ResultOne = 1;
        internal const int MinusOneA = -1;
        internal const int MinusTwo = -2;
        internal const int MinusOneB = -1;
    }

    /// <summary>
    /// TextRecord uses the default sequential layout: four pointer-sized handles, five ints, two
    /// string pointers, then ValueF. IntPtr is 4 or 8 bytes depending on the process, so every
    /// offset after HandleA differs between 32-bit and 64-bit processes.
    /// </summary>
    internal struct TextRecord
    {
        internal IntPtr HandleA;
        internal IntPtr HandleB;
        internal IntPtr HandleC;
        internal IntPtr HandleD;
        internal int ValueA;
        internal int ValueB;
        internal int ValueC;
        internal int ValueD;
        internal int ValueE;
        /// <summary>
        /// LPTStr marshals the string as a pointer to a separately allocated, null-terminated
        /// buffer whose character width follows the platform default. The struct itself therefore
        /// holds only a pointer-sized slot here, and a null string becomes a null pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPTStr)]
        internal string TextA;
        [MarshalAs(UnmanagedType.LPTStr)]
        internal string TextB;
        internal int ValueF;
    }

    /// <summary>
    /// AccessPair is two AccessMask values, each a 4-byte uint, giving an 8-byte struct with no
    /// padding.
    /// </summary>
    internal struct AccessPair
    {
        public AccessMask FirstAccess;
        public AccessMask WriteAccess;
    }

    /// <summary>
    /// RightsPair mirrors AccessPair with two Permissions values, also 4-byte uints, so it too is 8
    /// bytes.
    /// </summary>
    internal struct RightsPair
    {
        public Permissions FirstRights;
        public Permissions SecondRights;
    }

    /// <summary>
    /// With sequential layout the offsets are ShortA 0, ShortB 2, Flags 4 (PropertyFlags is
    /// int-sized), State 8 (StateByte is one byte), ByteA through ByteR 9 to 26, ReservedByte 27,
    /// then IntA 28, IntB 32 and IntC 36, for 40 bytes in all. Adding one more byte field before
    /// IntA moves the ints to 32, 36 and 40 and makes the struct 44 bytes.
    /// </summary>
    internal struct DeviceRecord
    {
        internal short ShortA;
        internal short ShortB;
        internal PropertyFlags Flags;
        internal StateByte State;
        internal byte ByteA;
        internal byte ByteB;
        internal byte ByteC;
        internal byte ByteD;
        internal byte ByteE;
        internal byte ByteF;
        internal byte ByteG;
        internal byte ByteH;
        internal byte ByteI;
        internal byte ByteJ;
        internal byte ByteK;
        internal byte ByteL;
        internal byte ByteM;
        internal byte ByteN;
        internal byte ByteO;
        internal byte ByteP;
        internal byte ByteQ;
        internal byte ByteR;
        /// <summary>
        /// ReservedByte takes offset 27, so the run of single bytes that starts at State ends
        /// exactly at the 4-byte boundary where IntA begins.
        /// </summary>
        private byte ReservedByte;
        internal int IntA;
        internal int IntB;
        internal int IntC;
    }

    /// <summary>
    /// FloatBox is six consecutive 4-byte floats, 24 bytes in all: OriginX at 0, OriginY at 4, the
    /// two floats of Extent at 8 and 12, FactorA at 16 and FactorB at 20. No padding is needed
    /// because every field is a float.
    /// </summary>
    internal struct FloatBox
    { 
        internal float OriginX;
        internal float OriginY;
        internal FloatPoint Extent;
        internal float FactorA;
        internal float FactorB;
    }

    /// <summary>
    /// FloatPoint is two floats, 8 bytes, and is embedded by value in FloatBox, so assigning
    /// FloatBox.Extent copies both coordinates.
    /// </summary>
    internal struct FloatPoint
    {
        internal float PosX;
        internal float PosY;
    }

    /// <summary>
    /// Point and Size from System.Drawing each hold two ints, so this struct has five 8-byte
    /// members and takes 40 bytes. The private ReservedPoint fills offsets 0 to 7, which places
    /// BaseSize at 8, Position at 16, MinTrackSize at 24 and MaxTrackSize at 32.
    /// </summary>
    internal struct PointSizeGroup
    {
        private Point ReservedPoint;
        public Size BaseSize;
        public Point Position;
        public Size MinTrackSize;
        public Size MaxTrackSize;
    }

    /// <summary>
    /// FlagRecord starts with two pointer-sized handles, so X, Y, Width and Height begin at offset
    /// 8 in a 32-bit process and at 16 in a 64-bit one; Style comes last.
    /// </summary>
    internal struct FlagRecord
    {
        internal IntPtr Handle;
        internal IntPtr InsertAfter;
        internal int X;
        internal int Y;
        internal int Width;
        internal int Height;
        /// <summary>
        /// U4 makes Style marshal as a 4-byte unsigned value, the same size as WindowStyle's int
        /// underlying type, so bits combined with | pass through unchanged.
        /// </summary>
        [MarshalAs(UnmanagedType.U4)]
        internal WindowStyle Style;
    }


    /// <summary>
    /// WindowStyle is a flags enum of single bits from 0x1 to 0x4000, with no member for 0x800 or
    /// 0x1000. MinimizedAlt repeats 0x20 (StyleThirtyTwo) and StyleFiveTwelveAlt repeats 0x200, so
    /// HasFlag gives the same answer for either name of a pair, and ToString may print either name.
    /// There is no zero member, so default(WindowStyle) prints as "0".
    /// </summary>
    [Flags]
    internal enum WindowStyle
    {
        StyleOne = 1,
        StyleTwo = 2,
        StyleFour = 4,
        StyleEight = 8,
        StyleSixteen = 0x10,
        StyleThirtyTwo = 0x20,
        Maximized = 0x40,
        StyleOneTwentyEight = 0x80,
        StyleTwoFiftySix = 0x100,
        StyleFiveTwelve = 0x200,
        StyleOneThousandTwentyFour = 0x400,
        MinimizedAlt = 0x20,
        StyleFiveTwelveAlt = 0x200,
        StyleEightThousand = 0x2000,
        StyleSixteenThousand = 0x4000
    }

    /// <summary>
    /// ValueHolder places an ItemDescriptor before the ExplicitUnion. The union therefore starts
    /// where the ItemDescriptor ends, rounded up to the union's alignment, and that position
    /// depends on pointer size through HandleOne and HandleTwo.
    /// </summary>
    internal struct ValueHolder
    {
        internal ItemDescriptor FirstValue;
        internal ExplicitUnion SecondValue;
    }

    /// <summary>
    /// All three fields start at offset 0 and share the same bytes, so writing one overwrites the
    /// others, and the struct is as large as its largest member. For example, after
    /// AsCell.ShortValue = 1 and AsCell.Mode = LevelTwo, reading AsBlock.First on a little-endian
    /// machine gives 0x00020001: the low 16 bits come from ShortValue and the high 16 bits from
    /// Mode.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct ExplicitUnion
    {
        [FieldOffset(0)]
        internal MouseRecord AsValue;
        [FieldOffset(0)]
        internal MixedRecord AsCell;
        [FieldOffset(0)]
        internal FlagBlock AsBlock;
    }

    /// <summary>
    /// Kind is the int-sized KindCode at offset 0 and Index is at 4, followed by two pointer-sized
    /// handles at 8 and 8 + IntPtr.Size, so the struct is 16 bytes in a 32-bit process and 24 in a
    /// 64-bit one.
    /// </summary>
    internal struct ItemDescriptor
    {
        internal KindCode Kind;
        internal int Index;
        internal IntPtr HandleOne;
        internal IntPtr HandleTwo;
    }
    
    /// <summary>
    /// MixedRecord is 16 bytes: ShortValue at 0, Mode at 2 (LevelShort is short-sized), Reserved at
    /// 4, Key at 6 (KeyCode is short-sized), FirstInt at 8 and SecondInt at 12. The private
    /// Reserved field fills bytes 4 and 5, which puts Key at 6 and leaves FirstInt 4-byte aligned
    /// with no padding.
    /// </summary>
    internal struct MixedRecord
    {
        internal short ShortValue;
        internal LevelShort Mode;
        private ushort Reserved;
        internal KeyCode Key;
        internal int FirstInt;
        internal int SecondInt;
    }

    /// <summary>
    /// FlagBlock holds 9 bytes of data but takes 12, because the struct size is rounded up to the
    /// 4-byte alignment of its ints; the three bytes after Flag are padding.
    /// </summary>
    internal struct FlagBlock
    {
        internal int First;
        internal int Second;
        internal byte Flag;
    }

    /// <summary>
    /// BoundsBlock is 16 bytes with no padding: three ints at 0, 4 and 8, then ShortLeft at 12 and
    /// ShortRight at 14.
    /// </summary>
    internal struct BoundsBlock
    {
        internal int FirstInt;
        internal int SecondInt;
        internal int ThirdInt;
        internal short ShortLeft;
        internal short ShortRight;
    }

    /// <summary>
    /// Six ints with no padding, 24 bytes, at offsets 0 through 20 in steps of 4.
    /// </summary>
    internal struct CounterBlock
    {
        internal int CounterA;
        internal int CounterB;
        internal int CounterC;
        internal int CounterD;
        internal int CounterE;
        internal int CounterF;
    }

    /// <summary>
    /// A bool field marshals by default as a 4-byte integer, so this struct is 16 bytes when
    /// marshaled, with Flag at 12. Any nonzero native value reads back as true.
    /// </summary>
    internal struct FlagTriple
    {
        internal int FirstNumber;
        internal int SecondNumber;
        internal int ThirdNumber;
        internal bool Flag;
    }

    /// <summary>
    /// The offsets of Access and of every later field depend on the size of ValueKind, which sets
    /// the width of KindA and KindB. Access and Rights are each 4-byte uints. ShortValue is the
    /// last field, so sequential layout pads the end of the struct up to its alignment.
    /// </summary>
    internal struct PropertyRecord
    {
        public int Identifier;
        public ValueKind KindA;
        public ValueKind KindB;
        public AccessMask Access;
        public Permissions Rights;
        public int Count;
        public uint FlagsLow;
        public uint FlagsHigh;
        public int Extra;
        public short ShortValue;
    }

    /// <summary>
    /// Pack=1 removes all padding, so each field follows the previous one directly and Record may
    /// sit at an unaligned offset after the three ValueKind fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct PackedRecord
    {
        public ValueKind PartOne;
        public ValueKind PartTwo;
        public ValueKind PartThree;
        /// <summary>
        /// Record is a raw pointer, so the struct can be used only in code compiled with unsafe
        /// enabled. The field is pointer-sized, and nothing in the struct keeps the FlagRecord it
        /// points to alive or fixed in memory.
        /// </summary>
        public unsafe FlagRecord* Record;
    }    

    /// <summary>
    /// CharSet.Auto makes the two ByValTStr fields use the platform's default character width. On
    /// Windows that is UTF-16, so DisplayName's inline buffer is 520 bytes and TypeName's is 160.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
    internal struct NamedEntryInfo
    {
        public IntPtr Handle;
        public Int32 IconIndex;
        public uint Attributes;
        /// <summary>
        /// ByValTStr embeds a fixed array of 260 characters in the struct instead of a pointer. A
        /// longer managed string is cut to fit, leaving room for the terminating null, so at most
        /// 259 characters survive a round trip.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
        public string DisplayName;
        /// <summary>
        /// The same inline rule applies here with 80 characters, so at most 79 characters are text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
        public string TypeName;
    }

    /// <summary>
    /// ErrorCode has only negative members and no zero, so a default-initialized ErrorCode holds 0
    /// and matches none of them. ErrorKind declares the same seven values as a separate type.
    /// </summary>
    internal enum ErrorCode
    {
        ErrorMinusFour = -4,
        ErrorMinusSix = -6,
        ErrorMinusEight = -8,
        ErrorMinusSixteen = -16,
        ErrorMinusTwenty = -20,
        ErrorMinusTwentyOne = -21,
        ErrorMinusTwelve = -12
    }

    /// <summary>
    /// The members are declared from 4 down to 0, but each has an explicit value, so order does not
    /// matter; ModeZero is default(ModeCode).
    /// </summary>
    internal enum ModeCode
    {
        ModeFour = 4,
        ModeTwo = 2,
        ModeThree = 3,
        ModeOne = 1,
        ModeZero = 0
    }

    /// <summary>
    /// ShowFlags lacks the Flags attribute, although most of its members are single bits;
    /// ShowSevenSixtyEight = 0x300 equals ShowTwoFiftySix | ShowFiveTwelve. Without Flags, ToString
    /// prints an unnamed combination such as 0x30 as a number.
    /// </summary>
    internal enum ShowFlags
    {
        ShowSixteen = 0x10,
        ShowOneTwentyEight = 0x80,
        ShowThirtyTwo = 0x20,
        ShowSixtyFour = 0x40, 
        ShowTwoFiftySix = 0x100,
        ShowFiveTwelve = 0x200,
        ShowSevenSixtyEight = 0x300,
        ShowOneThousandTwentyFour = 0x400
    }

    /// <summary>
    /// Both members are negative. Casting one to IntPtr, as in (IntPtr)(int)SpecialHandle.MinusOne,
    /// sign-extends the int, so all bits are set at either pointer size.
    /// </summary>
    internal enum SpecialHandle
    {
        MinusOne = -1,
        MinusTwo = -2
    }

    /// <summary>
    /// CreateNone = 0 is the empty set, and CreateOneAlt and CreateTwoAlt repeat 1 and 2. The three
    /// high members are bits 27, 26 and 25 (0x8000000 = 1 &lt;&lt; 27), so bits 6 through 24 have
    /// no names, and ToString prints a value with any of them set as a plain number.
    /// </summary>
    [Flags]
    internal enum CreateFlags
    {
        CreateNone = 0,
        CreateOne = 0x1,
        CreateTwo = 0x2,
        CreateFour = 4,
        CreateEight = 8,
        CreateSixteen = 0x10,
        CreateThirtyTwo = 0x20,
        CreateHighA = 0x8000000,
        CreateHighB = 0x4000000,
        CreateHighC = 0x2000000,
        CreateOneAlt = 1,
        CreateTwoAlt = 2
    }   

    /// <summary>
    /// OptionFlags2 has three single bits, 0x1 | 0x2 | 0x4 = 7 when all are set. There is no zero
    /// member, so the empty set prints as "0".
    /// </summary>
    [Flags]
    internal enum OptionFlags2
    {
        OptionOne = 0x1,
        OptionTwo = 0x2,
        OptionFour = 0x4
    }

    /// <summary>
    /// The uint underlying type lets AccessRead hold 0x80000000, which does not fit in an int.
    /// Several names share a value: AccessNone and AccessZero are 0, AccessSharedA equals
    /// AccessExecute, AccessExtra equals AccessWrite, AccessSharedB equals AccessMaskG, and
    /// AccessMaskJ and AccessMaskK repeat AccessMaskH and AccessMaskI.
    /// </summary>
    [Flags]
    internal enum AccessMask : uint
    {
        AccessNone = 0,
        AccessRead = 0x80000000,
        AccessWrite = 0x40000000,
        AccessExecute = 0x20000000,
        AccessAll = 0x10000000,
        AccessDelete = 0x8000000,
        AccessOwner = 0x4000000,
        AccessGroup = 0x2000000,
        AccessOther = 0x1000000,
        /// <summary>
        /// AccessMaskA = 0xc00000 combines AccessMaskB (0x800000) and AccessMaskC (0x400000), so
        /// HasFlag(AccessMaskA) is true only when both bits are set.
        /// </summary>
        AccessMaskA = 0xc00000,
        AccessMaskB = 0x800000,
        AccessMaskC = 0x400000,
        AccessMaskD = 0x200000,
        AccessMaskE = 0x100000,
        AccessMaskF = 0x80000,
        AccessMaskG = 0x40000,
        AccessMaskH = 0x20000,
        AccessMaskI = 0x10000,
        AccessMaskJ = 0x20000,
        AccessMaskK = 0x10000,
        AccessZero = 0,
        AccessSharedA = 0x20000000,
        AccessSharedB = 0x40000,
        /// <summary>
        /// AccessCombinedA = 0xc00000 | 0x80000 | 0x40000 | 0x20000 | 0x10000 = 0xcf0000, which is
        /// AccessMaskA plus AccessMaskF through AccessMaskI. AccessCombinedB is written in decimal,
        /// but 13565952 = 0xcf0000, the same value under a second name.
        /// </summary>
        AccessCombinedA = 0xcf0000,
        AccessCombinedB = 13565952,
        /// <summary>
        /// AccessCombinedC = 0x80000000 | 0x800000 | 0x80000, which is AccessRead | AccessMaskB |
        /// AccessMaskF.
        /// </summary>
        AccessCombinedC = 0x80880000,
        AccessExtra = 0x40000000
    }

    /// <summary>
    /// Permissions has no member for 0x2 and three names for zero (PermZeroA, PermZeroB,
    /// PermZeroC), so formatting the value 0 may print any of the three.
    /// </summary>
    [Flags]
    internal enum Permissions : uint
    {
        PermOne = 0x1,
        PermFour = 4,
        PermEight = 8,
        PermSixteen = 0x10,
        PermThirtyTwo = 0x20,
        PermSixtyFour = 0x40,
        PermOneTwentyEight = 0x80,
        PermTwoFiftySix = 0x100,
        PermFiveTwelve = 0x200,
        PermOneThousandTwentyFour = 0x400,
        PermFourThousand = 0x1000,
        PermZeroA = 0,
        PermEightThousand = 0x2000,
        PermZeroB = 0,
        PermSixteenThousand = 0x4000,
        PermZeroC = 0,
        PermSixtyFiveThousand = 0x10000,
        PermOneThirtyOneThousand = 0x20000,
        PermTwoSixtyTwoThousand = 0x40000,
        /// <summary>
        /// PermSevenSixtyEight = 0x300 = PermTwoFiftySix | PermFiveTwelve, and PermThreeNinetyTwo =
        /// 0x188 = 0x100 | 0x80 | 0x8, which is PermTwoFiftySix | PermOneTwentyEight | PermEight.
        /// </summary>
        PermSevenSixtyEight = 0x300,
        PermThreeNinetyTwo = 0x188,
        PermFiveTwentyFourThousand = 0x80000,
        PermOneMillionFortyEightThousand = 0x100000,
        PermFourMillion = 0x400000,
        PermThirtyThreeMillion = 0x2000000,
        PermOneThirtyFourMillion = 0x8000000
    }

    /// <summary>
    /// ErrorKind repeats ErrorCode's values exactly, but the two are distinct types, so moving a
    /// value between them needs an explicit cast such as (ErrorKind)code.
    /// </summary>
    internal enum ErrorKind
    {
        KindMinusFour = -4,
        KindMinusSix = -6,
        KindMinusEight = -8,
        KindMinusSixteen = -16,
        KindMinusTwenty = -20,
        KindMinusTwentyOne = -21,
        KindMinusTwelve = -12
    }

    /// <summary>
    /// The underlying type is int, so the top bit cannot be written as 0x80000000, which is a uint
    /// literal; it is given as -2147483648, which is int.MinValue with only bit 31 set. FlagBit29
    /// and FlagBit30 are 1 &lt;&lt; 29 and 1 &lt;&lt; 30, and bits 14 through 28 have no names.
    /// </summary>
    [Flags]
    internal enum PropertyFlags
    {
        FlagOne = 0x1,
        FlagTwo = 0x2,
        FlagFour = 0x4,
        FlagEight = 0x8,
        FlagSixteen = 0x10,
        FlagThirtyTwo = 0x20,
        FlagSixtyFour = 0x40,
        FlagOneTwentyEight = 0x80,
        FlagTwoFiftySix = 0x100,
        FlagFiveTwelve = 0x200,
        FlagOneThousandTwentyFour = 0x400,
        FlagTwoThousand = 0x800,
        FlagFourThousand = 0x1000,
        FlagEightThousand = 0x2000,
        FlagBit29 = 0x20000000,
        FlagBit30 = 0x40000000,
        FlagBit31 = -2147483648
    }

    /// <summary>
    /// The byte underlying type keeps DeviceRecord.State at one byte. Any byte other than 0 or 1
    /// can still be stored there but has no name.
    /// </summary>
    internal enum StateByte : byte
    {
        Off = 0,
        On = 1
    }

    /// <summary>
    /// ResultZero is also default(ResultCode2), so an unset field reads as a named member rather
    /// than an unnamed value.
    /// </summary>
    internal enum ResultCode2
    {
        ResultZero = 0,
        ResultOne = 1,
        ResultMinusOne = -1,
        ResultMinusTwo = -2
    }

    /// <summary>
    /// FlagSet names only some bits: 0x4, 0x10, 0x100, 0x400 and 0x8000 are absent, so ToString
    /// prints any value containing one of them as a number.
    /// </summary>
    [Flags]
    internal enum FlagSet
    { 
        SetOne = 0x1,
        SetTwo = 0x2,
        SetEight = 0x8,
        SetThirtyTwo = 0x20,
        SetSixtyFour = 0x40,
        SetOneTwentyEight = 0x80,
        SetFiveTwelve = 0x200,
        SetTwoThousand = 0x800,
        SetFourThousand = 0x1000,
        SetEightThousand = 0x2000,
        SetSixteenThousand = 0x4000,
        SetSixtyFiveThousand = 0x10000,
        SetOneThirtyOneThousand = 0x20000
    }

    /// <summary>
    /// FortyEight = 0x30 is Sixteen | ThirtyTwo, so HasFlag(FortyEight) needs both bits set.
    /// FiveTwelveA and FiveTwelveB share 0x200.
    /// </summary>
    [Flags]
    internal enum FlagSetTwo
    {
        One = 0x1,
        Sixteen = 0x10,
        ThirtyTwo = 0x20,
        FortyEight = 0x30,
        TwoFiftySix = 0x100,
        FiveTwelveA = 0x200,
        FiveTwelveB = 0x200,
        OneThousandTwentyFour = 0x400,
        FourThousand = 0x1000,
        EightThousand = 0x2000
    }

    /// <summary>
    /// CodeA's values have 0x1 in the top hex digit, and CodeB's values have 0x2 there.
    /// CodeA.CodeFive (0x10000005) and CodeB.CodeFive (0x20000005) differ only in that digit, so
    /// masking it off with &amp; 0x0FFFFFFF would make them equal.
    /// </summary>
    internal enum CodeA
    {
        CodeThree = 0x10000003,
        CodeFive = 0x10000005
    }

    internal enum CodeB
    {
        CodeFive = 0x20000005,
        CodeSeven = 0x20000007,
        CodeEleven = 0x2000000b
    }

    /// <summary>
    /// ModifierFlags is a 16-bit ushort, and its highest member is 0x400. Each of the six lowest
    /// bits has two names (ModOne and ModOneAlt are both 0x1, up to ModThirtyTwo and
    /// ModThirtyTwoAlt at 0x20), so ToString may report either name.
    /// </summary>
    [Flags]
    internal enum ModifierFlags : ushort
    {
        ModOne = 0x1,
        ModTwo = 0x2,
        ModFour = 0x4,
        ModEight = 0x8,
        ModSixteen = 0x10,
        ModThirtyTwo = 0x20,
        ModOneAlt = 0x1,
        ModTwoAlt = 0x2,
        ModFourAlt = 4,
        ModEightAlt = 8,
        ModSixteenAlt = 0x10,
        ModThirtyTwoAlt = 0x20,
        ModSixtyFour = 0x40,
        ModOneTwentyEight = 0x80,
        ModTwoFiftySix = 0x100,
        ModFiveTwelve = 0x200,
        ModOneThousandTwentyFour = 0x400,
    }

    /// <summary>
    /// LevelShort is short-sized, so MixedRecord.Mode takes two bytes. Its members are zero and
    /// single bits up to 0x10, but there is no Flags attribute, so a combination such as 0x3 prints
    /// as a number.
    /// </summary>
    internal enum LevelShort : short
    {
        LevelZero = 0,
        LevelOne = 0x1,
        LevelTwo = 0x2,
        LevelFour = 4,
        LevelEight = 8,
        LevelSixteen = 0x10
    }

    /// <summary>
    /// The int underlying type makes ItemDescriptor.Kind 4 bytes, and KindZero is the default.
    /// </summary>
    internal enum KindCode
    {
        KindZero = 0,
        KindOne = 1,
        KindTwo = 2
    }

    /// <summary>
    /// CategoryWord is 2 bytes wide and, like LevelShort, lists zero and single bits without the
    /// Flags attribute.
    /// </summary>
    internal enum CategoryWord : ushort
    {
        CategoryZero = 0x0,
        CategoryOne = 0x1,
        CategoryTwo = 0x2,
        CategoryFour = 0x4
    }

    /// <summary>
    /// KeyCode is short-sized, which keeps MixedRecord.Key at two bytes, and every member lies
    /// between 1 and 0xff. Some values have several names: 0x15 has three (KeyTwentyOne,
    /// KeyTwentyOneAlpha, KeyTwentyOneBeta), and 0x19 and 0x92 have two each. The run has gaps,
    /// such as 0x30 through 0x5a, and Enum.IsDefined returns false for those values and for 0.
    /// </summary>
    internal enum KeyCode : short
    {
        KeyOne = 1,
        KeyTwo = 2,
        KeyThree = 3,
        KeyFour = 4,
        KeyFive = 5,
        KeySix = 6,
        KeyEight = 8,
        KeyNine = 9,
        KeyTwelve = 12,
        KeyThirteen = 13,
        KeySixteen = 16,
        KeySeventeen = 0x11,
        KeyEighteen = 0x12,
        KeyNineteen = 0x13,
        KeyTwenty = 20,
        KeyTwentyOne = 0x15,
        KeyTwentyOneAlpha = 0x15,
        KeyTwentyOneBeta = 0x15,
        KeyTwentyThree = 0x17,
        KeyTwentyFour = 0x18,
        KeyTwentyFive = 0x19,
        KeyTwentyFiveAlt = 0x19,
        KeyTwentySeven = 0x1b,
        KeyTwentyEight = 0x1c,
        KeyTwentyNine = 0x1d,
        KeyThirty = 30,
        KeyThirtyOne = 0x1f,
        KeyThirtyTwo = 0x20,
        KeyThirtyThree = 0x21,
        KeyThirtyFour = 0x22,
        KeyThirtyFive = 0x23,
        KeyThirtySix = 0x24,
        KeyThirtySeven = 0x25,
        KeyThirtyEight = 0x26,
        KeyThirtyNine = 0x27,
        KeyForty = 40,
        KeyFortyOne = 0x29,
        KeyFortyTwo = 0x2a,
        KeyFortyThree = 0x2b,
        KeyFortyFour = 0x2c,
        KeyFortyFive = 0x2d,
        KeyFortySix = 0x2e,
        KeyFortySeven = 0x2f,
        KeyNinetyOne = 0x5b,
        KeyNinetyTwo = 0x5c,
        KeyNinetyThree = 0x5d,
        KeyNinetyFive = 0x5f,
        KeyNinetySix = 0x60,
        KeyNinetySeven = 0x61,
        KeyNinetyEight = 0x62,
        KeyNinetyNine = 0x63,
        KeyOneHundred = 100,
        KeyOneHundredOne = 0x65,
        KeyOneHundredTwo = 0x66,
        KeyOneHundredThree = 0x67,
        KeyOneHundredFour = 0x68,
        KeyOneHundredFive = 0x69,
        KeyOneHundredSix = 0x6a,
        KeyOneHundredSeven = 0x6b,
        KeyOneHundredEight = 0x6c,
        KeyOneHundredNine = 0x6d,
        KeyOneHundredTen = 110,
        KeyOneHundredEleven = 0x6f,
        KeyOneHundredTwelve = 0x70,
        KeyOneHundredThirteen = 0x71,
        KeyOneHundredFourteen = 0x72,
        KeyOneHundredFifteen = 0x73,
        KeyOneHundredSixteen = 0x74,
        KeyOneHundredSeventeen = 0x75,
        KeyOneHundredEighteen = 0x76,
        KeyOneHundredNineteen = 0x77,
        KeyOneHundredTwenty = 120,
        KeyOneHundredTwentyOne = 0x79,
        KeyOneHundredTwentyTwo = 0x7a,
        KeyOneHundredTwentyThree = 0x7b,
        KeyOneHundredTwentyFour = 0x7c,
        KeyOneHundredTwentyFive = 0x7d,
        KeyOneHundredTwentySix = 0x7e,
        KeyOneHundredTwentySeven = 0x7f,
        KeyOneHundredTwentyEight = 0x80,
        KeyOneHundredTwentyNine = 0x81,
        KeyOneHundredThirty = 130,
        KeyOneHundredThirtyOne = 0x83,
        KeyOneHundredThirtyTwo = 0x84,
        KeyOneHundredThirtyThree = 0x85,
        KeyOneHundredThirtyFour = 0x86,
        KeyOneHundredThirtyFive = 0x87,
        /// <summary>
        /// No members are defined for 0x88 through 0x8f or for 0x97 through 0x9f.
        /// </summary>
        KeyOneHundredFortyFour = 0x90,
        KeyOneHundredFortyFive = 0x91,
        KeyOneHundredFortySix = 0x92,
        KeyOneHundredFortySixAlt = 0x92,
        KeyOneHundredFortySeven = 0x93,
        KeyOneHundredFortyEight = 0x94,
        KeyOneHundredFortyNine = 0x95,
        KeyOneHundredFifty = 150,
        KeyOneHundredSixty = 160,
        KeyOneHundredSixtyOne = 0xa1,
        KeyOneHundredSixtyTwo = 0xa2,
        KeyOneHundredSixtyThree = 0xa3,
        KeyOneHundredSixtyFour = 0xa4,
        KeyOneHundredSixtyFive = 0xa5,
        KeyOneHundredSixtySix = 0xa6,
        KeyOneHundredSixtySeven = 0xa7,
        KeyOneHundredSixtyEight = 0xa8,
        KeyOneHundredSixtyNine = 0xa9,
        KeyOneHundredSeventy = 170,
        KeyOneHundredSeventyOne = 0xab,
        KeyOneHundredSeventyTwo = 0xac,
        KeyOneHundredSeventyThree = 0xad,
        KeyOneHundredSeventyFour = 0xae,
        KeyOneHundredSeventyFive = 0xaf,
        KeyOneHundredSeventySix = 0xb0,
        KeyOneHundredSeventySeven = 0xb1,
        KeyOneHundredSeventyEight = 0xb2,
        KeyOneHundredSeventyNine = 0xb3,
        KeyOneHundredEighty = 0xb4,
        KeyOneHundredEightyOne = 0xb5,
        KeyOneHundredEightyTwo = 0xb6,
        KeyOneHundredEightyThree = 0xb7,
        KeyOneHundredEightySix = 0xba,
        KeyOneHundredEightySeven = 0xbb,
        KeyOneHundredEightyEight = 0xbc,
        KeyOneHundredEightyNine = 0xbd,
        KeyOneHundredNinety = 190,
        KeyOneHundredNinetyOne = 0xbf,
        KeyOneHundredNinetyTwo = 0xc0,
        /// <summary>
        /// After 0xc0 the next value is 0xdb, so 0xc1 through 0xda have no names; 0xdc is written
        /// in decimal as 220.
        /// </summary>
        KeyTwoHundredNineteen = 0xdb,
        KeyTwoHundredTwenty = 220,
        KeyTwoHundredTwentyOne = 0xdd,
        KeyTwoHundredTwentyTwo = 0xde,
        KeyTwoHundredTwentyThree = 0xdf,
        KeyTwoHundredTwentyFive = 0xe1,
        KeyTwoHundredTwentySix = 0xe2,
        KeyTwoHundredTwentySeven = 0xe3,
        KeyTwoHundredTwentyEight = 0xe4,
        KeyTwoHundredTwentyNine = 0xe5,
        KeyTwoHundredThirty = 230,
        KeyTwoHundredThirtyOne = 0xe7,
        KeyTwoHundredThirtyThree = 0xe9,
        KeyTwoHundredThirtyFour = 0xea,
        KeyTwoHundredThirtyFive = 0xeb,
        KeyTwoHundredThirtySix = 0xec,
        KeyTwoHundredThirtySeven = 0xed,
        KeyTwoHundredThirtyEight = 0xee,
        KeyTwoHundredThirtyNine = 0xef,
        KeyTwoHundredForty = 240,
        KeyTwoHundredFortyOne = 0xf1,
        KeyTwoHundredFortyTwo = 0xf2,
        KeyTwoHundredFortyThree = 0xf3,
        KeyTwoHundredFortyFour = 0xf4,
        KeyTwoHundredFortyFive = 0xf5,
        KeyTwoHundredFortySix = 0xf6,
        KeyTwoHundredFortySeven = 0xf7,
        KeyTwoHundredFortyEight = 0xf8,
        KeyTwoHundredFortyNine = 0xf9,
        KeyTwoHundredFifty = 250,
        KeyTwoHundredFiftyOne = 0xfb,
        KeyTwoHundredFiftyTwo = 0xfc,
        KeyTwoHundredFiftyThree = 0xfd,
        KeyTwoHundredFiftyFour = 0xfe,
        KeyTwoHundredFiftyFive = 0xff
    }

    /// <summary>
    /// StageCode's values are 0, 1 and 2, then 0x10, 0x20 and 0x40. There is no Flags attribute, so
    /// 0x30 is not a named value.
    /// </summary>
    internal enum StageCode
    {
        StageZero = 0,
        StageOne = 1,
        StageTwo = 2,
        StageSixteen = 0x10,
        StageThirtyTwo = 0x20,
        StageSixtyFour = 0x40
    }

    /// <summary>
    /// MaskSix = 6 = MaskTwo | MaskFour, and MaskSeven = 7 adds MaskOne; no member uses 0x200.
    /// </summary>
    [Flags]
    internal enum MaskFlags
    {
        MaskOne = 0x1,
        MaskTwo = 0x2,
        MaskFour = 4,
        MaskEight = 8,
        MaskSixteen = 0x10,
        MaskThirtyTwo = 0x20,
        MaskSixtyFour = 0x40,
        MaskOneTwentyEight = 0x80,
        MaskTwoFiftySix = 0x100,
        MaskOneThousandTwentyFour = 0x400,
        MaskSix = 6,
        /// <summary>
        /// MaskCombinedA = 0x400 | 0x4 | 0x2 | 0x1 = 0x407.
        /// </summary>
        MaskCombinedA = 0x407,
        MaskSeven = 7,
        /// <summary>
        /// MaskCombinedB = 0x400 | 0x80 | 0x3f = 0x4bf, which is every single-bit member except
        /// MaskSixtyFour (0x40) and MaskTwoFiftySix (0x100). MaskCombinedC = 0x4ff adds 0x40 but
        /// still leaves out 0x100.
        /// </summary>
        MaskCombinedB = 0x4bf,
        MaskCombinedC = 0x4ff
    }

    /// <summary>
    /// The uint underlying type matches the message parameter of WindowProc. Members run mostly in
    /// ascending order with gaps, and several numbers have two names: 0x1a, 0x100, 0x10f, 0x200,
    /// 0x20d and 0x403.
    /// </summary>
    internal enum MessageCode : uint
    {
        MessageZero = 0,
        MessageOne = 1,
        MessageTwo = 2,
        MessageThree = 3,
        MessageFive = 5,
        MessageSix = 6,
        MessageSeven = 7,
        MessageEight = 8,
        MessageTen = 10,
        MessageEleven = 11,
        MessageTwelve = 12,
        MessageThirteen = 13,
        MessageFourteen = 14,
        MessageFifteen = 15,
        MessageSixteen = 0x10,
        MessageSeventeen = 0x11,
        MessageEighteen = 0x12,
        MessageNineteen = 0x13,
        MessageTwenty = 20,
        MessageTwentyOne = 0x15,
        MessageTwentyTwo = 0x16,
        MessageTwentyFour = 0x18,
        MessageTwentyFive = 0x19,
        MessageTwentySixA = 0x1a,
        MessageTwentySixB = 0x1a,
        MessageTwentySeven = 0x1b,
        MessageTwentyEight = 0x1c,
        MessageTwentyNine = 0x1d,
        MessageThirty = 30,
        MessageThirtyOne = 0x1f,
        MessageThirtyTwo = 0x20,
        MessageThirtyThree = 0x21,
        MessageThirtyFour = 0x22,
        MessageThirtyFive = 0x23,
        MessageThirtySix = 0x24,
        MessageThirtyEight = 0x26,
        MessageThirtyNine = 0x27,
        MessageForty = 40,
        MessageFortyTwo = 0x2a,
        MessageFortyThree = 0x2b,
        MessageFortyFour = 0x2c,
        MessageFortyFive = 0x2d,
        MessageFortySix = 0x2e,
        MessageFortySeven = 0x2f,
        MessageFortyEight = 0x30,
        MessageFortyNine = 0x31,
        MessageFifty = 50,
        MessageFiftyOne = 0x33,
        MessageFiftyFive = 0x37,
        MessageFiftySeven = 0x39,
        MessageSixtyOne = 0x3d,
        MessageSixtyFive = 0x41,
        MessageSixtyEight = 0x44,
        MessageSeventy = 70,
        MessageSeventyOne = 0x47,
        MessageSeventyTwo = 0x48,
        MessageSeventyFour = 0x4a,
        MessageSeventyFive = 0x4b,
        MessageSeventyEight = 0x4e,
        MessageEighty = 80,
        MessageEightyOne = 0x51,
        MessageEightyTwo = 0x52,
        MessageEightyThree = 0x53,
        MessageEightyFour = 0x54,
        MessageEightyFive = 0x55,
        MessageOneTwentyThree = 0x7b,
        MessageOneTwentyFour = 0x7c,
        MessageOneTwentyFive = 0x7d,
        MessageOneTwentySix = 0x7e,
        MessageOneTwentySeven = 0x7f,
        MessageOneTwentyEight = 0x80,
        MessageOneTwentyNine = 0x81,
        MessageOneThirty = 130,
        MessageOneThirtyOne = 0x83,
        MessageOneThirtyTwo = 0x84,
        MessageOneThirtyThree = 0x85,
        MessageOneThirtyFour = 0x86,
        MessageOneThirtyFive = 0x87,
        MessageOneThirtySix = 0x88,
        MessageOneSixty = 160,
        MessageOneSixtyOne = 0xa1,
        MessageOneSixtyTwo = 0xa2,
        MessageOneSixtyThree = 0xa3,
        MessageOneSixtyFour = 0xa4,
        MessageOneSixtyFive = 0xa5,
        MessageOneSixtySix = 0xa6,
        MessageOneSixtySeven = 0xa7,
        MessageOneSixtyEight = 0xa8,
        MessageOneSixtyNine = 0xa9,
        MessageOneSeventyOne = 0xab,
        MessageOneSeventyTwo = 0xac,
        MessageOneSeventyThree = 0xad,
        MessageTwoFiftyFive = 0xff,
        MessageTwoFiftySix = 0x100,
        MessageTwoFiftySixAlt = 0x100,
        MessageTwoFiftySeven = 0x101,
        MessageTwoFiftyEight = 0x102,
        MessageTwoFiftyNine = 0x103,
        MessageTwoSixty = 260,
        MessageTwoSixtyOne = 0x105,
        MessageTwoSixtyTwo = 0x106,
        MessageTwoSixtyThree = 0x107,
        MessageTwoSixtyFour = 0x108,
        MessageTwoSixtyNine = 0x10d,
        MessageTwoSeventy = 270,
        MessageTwoSeventyOne = 0x10f,
        MessageTwoSeventyOneAlt = 0x10f,
        MessageTwoSeventyTwo = 0x110,
        MessageTwoSeventyThree = 0x111,
        MessageTwoSeventyFour = 0x112,
        MessageTwoSeventyFive = 0x113,
        MessageTwoSeventySix = 0x114,
        MessageTwoSeventySeven = 0x115,
        MessageTwoSeventyEight = 0x116,
        MessageTwoSeventyNine = 0x117,
        MessageTwoEightySeven = 0x11f,
        MessageTwoEightyEight = 0x120,
        MessageTwoEightyNine = 0x121,
        MessageTwoNinety = 290,
        MessageTwoNinetyOne = 0x123,
        MessageTwoNinetyTwo = 0x124,
        MessageTwoNinetyThree = 0x125,
        MessageTwoNinetyFour = 0x126,
        MessageTwoNinetyFive = 0x127,
        MessageTwoNinetySix = 0x128,
        MessageTwoNinetySeven = 0x129,
        MessageThreeOhSix = 0x132,
        MessageThreeOhSeven = 0x133,
        MessageThreeOhEight = 0x134,
        MessageThreeOhNine = 0x135,
        MessageThreeTen = 310,
        MessageThreeEleven = 0x137,
        MessageThreeTwelve = 0x138,
        MessageFiveTwelve = 0x200,
        MessageFiveTwelveAlt = 0x200,
        MessageFiveThirteen = 0x201,
        MessageFiveFourteen = 0x202,
        MessageFiveFifteen = 0x203,
        MessageFiveSixteen = 0x204,
        MessageFiveSeventeen = 0x205,
        MessageFiveEighteen = 0x206,
        MessageFiveNineteen = 0x207,
        MessageFiveTwenty = 520,
        MessageFiveTwentyOne = 0x209,
        MessageFiveTwentyTwo = 0x20a,
        /// <summary>
        /// MessageFiveTwentyFiveA is declared out of order, between 0x20a and 0x20b, and
        /// MessageFiveTwentyFiveB repeats 0x20d further down, so the two compare equal.
        /// </summary>
        MessageFiveTwentyFiveA = 0x20d,
        MessageFiveTwentyThree = 0x20b,
        MessageFiveTwentyFour = 0x20c,
        MessageFiveTwentyFiveB = 0x20d,
        MessageFiveTwentyEight = 0x210,
        MessageFiveTwentyNine = 0x211,
        MessageFiveThirty = 530,
        MessageFiveThirtyOne = 0x213,
        MessageFiveThirtyTwo = 0x214,
        MessageFiveThirtyThree = 0x215,
        MessageFiveThirtyFour = 0x216,
        MessageFiveThirtySeven = 0x219,
        MessageFiveFortyFour = 0x220,
        MessageFiveFortyFive = 0x221,
        MessageFiveFortySix = 0x222,
        MessageFiveFortySeven = 0x223,
        MessageFiveFortyEight = 0x224,
        MessageFiveFortyNine = 0x225,
        MessageFiveFifty = 550,
        MessageFiveFiftyOne = 0x227,
        MessageFiveFiftyTwo = 0x228,
        MessageFiveFiftyThree = 0x229,
        MessageFiveSixty = 560,
        MessageFiveSixtyOne = 0x231,
        MessageFiveSixtyTwo = 0x232,
        MessageFiveSixtyThree = 0x233,
        MessageFiveSixtyFour = 0x234,
        MessageSixFortyOne = 0x281,
        MessageSixFortyTwo = 0x282,
        MessageSixFortyThree = 0x283,
        MessageSixFortyFour = 0x284,
        MessageSixFortyFive = 0x285,
        MessageSixFortySix = 0x286,
        MessageSixFortyEight = 0x288,
        MessageSixFiftySix = 0x290,
        MessageSixFiftySeven = 0x291,
        MessageSixSeventyTwo = 0x2a0,
        MessageSixSeventyThree = 0x2a1,
        MessageSixSeventyFour = 0x2a2,
        MessageSixSeventyFive = 0x2a3,
        MessageSevenSixtyEight = 0x300,
        MessageSevenSixtyNine = 0x301,
        MessageSevenSeventy = 770,
        MessageSevenSeventyOne = 0x303,
        MessageSevenSeventyTwo = 0x304,
        MessageSevenSeventyThree = 0x305,
        MessageSevenSeventyFour = 0x306,
        MessageSevenSeventyFive = 0x307,
        MessageSevenSeventySix = 0x308,
        MessageSevenSeventySeven = 0x309,
        MessageSevenSeventyEight = 0x30a,
        MessageSevenSeventyNine = 0x30b,
        MessageSevenEighty = 780,
        MessageSevenEightyOne = 0x30d,
        MessageSevenEightyTwo = 0x30e,
        MessageSevenEightyThree = 0x30f,
        MessageSevenEightyFour = 0x310,
        MessageSevenEightyFive = 0x311,
        MessageSevenEightySix = 0x312,
        MessageSevenNinetyOne = 0x317,
        MessageSevenNinetyTwo = 0x318,
        MessageEightFiftySix = 0x358,
        MessageEightSixtyThree = 0x35f,
        MessageEightSixtyFour = 0x360,
        MessageEightNinetyFive = 0x37f,
        MessageEightNinetySix = 0x380,
        /// <summary>
        /// 0x38f is 911 in decimal, and the next member, 0x8000, is 32768. The members after it
        /// drop back to 0x400 and 0x2000, so the end of the list is not sorted.
        /// </summary>
        MessageNineElevenOne = 0x38f,
        MessageThirtyTwoK = 0x8000,
        /// <summary>
        /// This last block mixes 0x400 through 0x405 with 0x2000 and 0x2001, declared out of order;
        /// 0x402 comes between the 0x2000 pair and the second 0x403.
        /// </summary>
        MessageOneThousandTwentyFourA = 0x400,
        MessageOneThousandTwentyFiveA = 0x401,
        MessageOneThousandTwentySevenA = 0x403,
        MessageEightThousandOneNinetyTwoA = 0x2000,
        MessageEightThousandOneNinetyThreeA = 0x2001,
        MessageOneThousandTwentySix = 0x402,
        MessageOneThousandTwentySevenB = 0x403,
        MessageOneThousandTwentyEightA = 0x404,
        MessageOneThousandTwentyNineA = 0x405
    }

    /// <summary>
    /// StepOneAlt and StepThreeAlt repeat 1 and 3, and the other members cover 0 through 11 with no
    /// gaps.
    /// </summary>
    internal enum Phase
    {
        StepZero = 0,
        StepOne = 1,
        StepOneAlt = 1,
        StepTwo = 2,
        StepThree = 3,
        StepThreeAlt = 3,
        StepFour = 4,
        StepFive = 5,
        StepSix = 6,
        StepSeven = 7,
        StepEight = 8,
        StepNine = 9,
        StepTen = 10,
        StepEleven = 11
    }

    /// <summary>
    /// Level2 starts at 1, so an unset Level2 field holds 0, which is not a named member.
    /// </summary>
    internal enum Level2
    {
        RoleOne = 1,
        RoleTwo = 2,
        RoleThree = 3,
        RoleFour = 4
    }

    /// <summary>
    /// The values range from 0 to 0xff and are declared out of order. CodeOneTwentyNine and
    /// CodeOneTwentyNineAlt are both 0x81, and CodeTwoOhFour is 0xcc, which is 204 in decimal.
    /// </summary>
    internal enum StatusCode2
    {
        CodeZero = 0,
        CodeOne = 1,
        CodeTwo = 2,
        CodeOneTwentyEight = 0x80,
        CodeOneTwentyNine = 0x81,
        CodeOneTwentyNineAlt = 0x81,
        CodeOneThirtyFour = 0x86,
        CodeOneThirtySix = 0x88,
        CodeTwoFiftyFive = 0xff,
        CodeOneThirty = 130,
        CodeOneSeventySeven = 0xb1,
        CodeOneSeventyEight = 0xb2,
        CodeOneSixtyOne = 0xa1,
        CodeOneSixtyTwo = 0xa2,
        CodeOneSixtyThree = 0xa3,
        CodeTwoTwentyTwo = 0xde,
        CodeTwoThirtyEight = 0xee,
        CodeTwoOhFour = 0xcc,
        CodeSeventySeven = 0x4d,
        CodeOneEightySix = 0xba
    }

    /// <summary>
    /// PhaseCode covers 0 to 4 with no gaps, and PhaseZero is the default.
    /// </summary>
    internal enum PhaseCode
    {
        PhaseZero = 0,
        PhaseOne = 1,
        PhaseTwo = 2,
        PhaseThree = 3,
        PhaseFour = 4
    }

    /// <summary>
    /// StepCode runs from 1 to 13 with no zero member, so default(StepCode) has no name.
    /// </summary>
    internal enum StepCode
    {
        StepOneB = 1,
        StepTwoB = 2,
        StepThreeB = 3,
        StepFourB = 4,
        StepFive2 = 5,
        StepSixB = 6,
        StepSevenB = 7,
        StepEightB = 8,
        StepNineB = 9,
        StepTenB = 10,
        StepElevenB = 11,
        StepTwelveB = 12,
        StepThirteenB = 13
    }

    /// <summary>
    /// ExtendedFlags names every bit from 0x1 to 0x20000 except 0x80, plus ExtZero for the empty
    /// set. ToString prints 0x100 | 0x1 as two names, but any value with 0x80 set cannot be split
    /// into names and prints as a number.
    /// </summary>
    [Flags]
    internal enum ExtendedFlags
    {
        ExtTwoFiftySix = 0x100,
        ExtFiveTwelve = 0x200,
        ExtOneThousandTwentyFour = 0x400,
        ExtTwoThousand = 0x800,
        ExtFourThousand = 0x1000,
        ExtEightThousand = 0x2000,
        ExtSixteenThousand = 0x4000,
        ExtThirtyTwoThousandSevenSixEight = 0x8000,
        ExtSixtyFiveThousand = 0x10000,
        ExtOneThirtyOneThousand = 0x20000,
        ExtZero = 0,
        ExtOne = 1,
        ExtTwo = 2,
        ExtFour = 4,
        ExtEight = 8,
        ExtSixteen = 0x10,
        ExtThirtyTwo = 0x20,
        ExtSixtyFour = 0x40,
    }

    /// <summary>
    /// ChoiceCode covers 0, 1 and 2, and ChoiceZero is the default.
    /// </summary>
    internal enum ChoiceCode
    {
        ChoiceZero = 0,
        ChoiceOne = 1,
        ChoiceTwo = 2
    }

    /// <summary>
    /// LevelCode has a single member; casting any other int to LevelCode is legal but gives an
    /// unnamed value.
    /// </summary>
    internal enum LevelCode
    {
        StandardResource = 0x7f00
    }

    /// <summary>
    /// PolicyFlags uses uint so that PolicySign can be 0x80000000 (bit 31); PolicyHigh is bit 30.
    /// As an example of combining, PolicyOne | PolicyTwo | PolicySixteen = 0x13.
    /// </summary>
    [Flags]
    internal enum PolicyFlags : uint
    {
        PolicyOne = 1,
        PolicyTwo = 2,
        PolicySixteen = 0x10,
        PolicyHigh = 0x40000000,
        PolicySign = 0x80000000
    }

    /// <summary>
    /// OptionCode has four consecutive values from 1 to 4 and no zero member.
    /// </summary>
    internal enum OptionCode
    {
        OptionOneB = 1,
        OptionTwoB = 2,
        OptionThreeB = 3,
        OptionFourB = 4
    }

    /// <summary>
    /// WindowProc takes the message as the uint-based MessageCode, plus two pointer-sized
    /// arguments, and returns a pointer-sized result. If an instance is handed to native code as a
    /// function pointer, the delegate must stay referenced for as long as native code may call it,
    /// or the garbage collector can reclaim it.
    /// </summary>
    internal delegate IntPtr WindowProc(IntPtr handle, MessageCode message, IntPtr wParam, IntPtr lParam);

    /// <summary>
    /// ResultOne and ResultTwo are 1 and 2, and the other five members run consecutively from
    /// 0x2091 to 0x2095, which is 8337 to 8341 in decimal.
    /// </summary>
    internal enum ResultKind
    {
        ResultOne = 1,
        ResultTwo = 2,
        ResultEightThreeThreeSeven = 0x2091,
        ResultEightThreeThreeEight = 0x2092,
        ResultEightThreeThreeNine = 0x2093,
        ResultEightThreeFourZero = 0x2094,
        ResultEightThreeFourOne = 0x2095
    }

    /// <summary>
    /// ToolFlags' four values are the single bits 1, 2, 4 and 8, declared out of order. There is no
    /// Flags attribute, so ToolTwo | ToolFour (6) prints as a number.
    /// </summary>
    internal enum ToolFlags
    {
        ToolTwo = 2,
        ToolEight = 8,
        ToolOne = 1,
        ToolFour = 4
    }

    internal enum SpaceChars
    {
        SpaceCh8207 = 0x200f,
        SpaceCh8236 = 0x202c,
        SpaceCh8195 = 0x2003,
        SpaceCh8215 = 0x2017,
        SpaceCh8193 = 0x2001,
        SpaceCh8233 = 0x2029,
        SpaceCh8194 = 0x2002,
        SpaceCh8202 = 0x200a,
        SpaceCh8199 = 0x2007,
        SpaceCh8198 = 0x2006,
        SpaceCh8211 = 0x2013,
        SpaceCh8220 = 0x201c,
        SpaceCh8222 = 0x201e,
        SpaceCh8231 = 0x2027,
        SpaceCh8208 = 0x2010,
        SpaceCh8218 = 0x201a,
        SpaceCh8213 = 0x2015,
        SpaceCh8229 = 0x2025,
        SpaceCh8210 = 0x2012,
        SpaceCh8216 = 0x2018,
        SpaceCh8217 = 0x2019,
        SpaceCh8219 = 0x201b,
        SpaceCh8214 = 0x2016,
        SpaceCh8226 = 0x2022,
        SpaceCh8235 = 0x202b,
        SpaceCh8230 = 0x2026,
        SpaceCh8225 = 0x2021,
        SpaceCh8223 = 0x201f,
        SpaceCh8203 = 0x200b,
        SpaceCh8224 = 0x2020,
        SpaceCh8204 = 0x200c,
        SpaceCh8206 = 0x200e,
        SpaceCh8232 = 0x2028,
        SpaceCh8221 = 0x201d,
        SpaceCh8201 = 0x2009,
        SpaceCh8227 = 0x2023,
        SpaceCh8209 = 0x2011,
        SpaceCh8196 = 0x2004,
        SpaceCh8212 = 0x2014,
        SpaceCh8234 = 0x202a,
        SpaceCh8197 = 0x2005,
        SpaceCh8200 = 0x2008,
        SpaceCh8228 = 0x2024,
        SpaceCh8192 = 0x2000,
        SpaceCh8205 = 0x200d
    }

    /// <summary>
    /// DashChars spans 0x2000 to 0x203b and shares many values with SpaceChars, QuoteChars and
    /// BulletChars. Each is its own enum type, so the same code point in two of them compares equal
    /// only after both are cast to int or char.
    /// </summary>
    internal enum DashChars
    {
        DashCh8205 = 0x200d,
        DashCh8221 = 0x201d,
        DashCh8201 = 0x2009,
        DashCh8210 = 0x2012,
        DashCh8240 = 0x2030,
        DashCh8235 = 0x202b,
        DashCh8207 = 0x200f,
        DashCh8197 = 0x2005,
        DashCh8219 = 0x201b,
        DashCh8204 = 0x200c,
        DashCh8208 = 0x2010,
        DashCh8212 = 0x2014,
        DashCh8222 = 0x201e,
        DashCh8239 = 0x202f,
        DashCh8200 = 0x2008,
        DashCh8238 = 0x202e,
        DashCh8196 = 0x2004,
        DashCh8214 = 0x2016,
        DashCh8195 = 0x2003,
        DashCh8215 = 0x2017,
        DashCh8248 = 0x2038,
        DashCh8211 = 0x2013,
        DashCh8228 = 0x2024,
        DashCh8193 = 0x2001,
        DashCh8213 = 0x2015,
        DashCh8192 = 0x2000,
        DashCh8230 = 0x2026,
        DashCh8217 = 0x2019,
        DashCh8243 = 0x2033,
        DashCh8225 = 0x2021,
        DashCh8202 = 0x200a,
        DashCh8231 = 0x2027,
        DashCh8206 = 0x200e,
        DashCh8232 = 0x2028,
        DashCh8234 = 0x202a,
        DashCh8250 = 0x203a,
        DashCh8245 = 0x2035,
        DashCh8249 = 0x2039,
        DashCh8199 = 0x2007,
        DashCh8227 = 0x2023,
        DashCh8226 = 0x2022,
        DashCh8216 = 0x2018,
        DashCh8247 = 0x2037,
        DashCh8209 = 0x2011,
        DashCh8229 = 0x2025,
        DashCh8236 = 0x202c,
        DashCh8198 = 0x2006,
        DashCh8224 = 0x2020,
        DashCh8237 = 0x202d,
        DashCh8223 = 0x201f,
        DashCh8244 = 0x2034,
        DashCh8251 = 0x203b,
        DashCh8220 = 0x201c,
        DashCh8194 = 0x2002,
        DashCh8218 = 0x201a,
        DashCh8233 = 0x2029
    }

    /// <summary>
    /// QuoteChars has nine values covering 0x202d to 0x2035 with no gaps.
    /// </summary>
    internal enum QuoteChars
    {
        QuoteCh8237 = 0x202d,
        QuoteCh8243 = 0x2033,
        QuoteCh8241 = 0x2031,
        QuoteCh8238 = 0x202e,
        QuoteCh8240 = 0x2030,
        QuoteCh8244 = 0x2034,
        QuoteCh8239 = 0x202f,
        QuoteCh8242 = 0x2032,
        QuoteCh8245 = 0x2035
    }

    /// <summary>
    /// BulletChars has thirteen values: every value from 0x202d to 0x203b except 0x2031 and 0x2032.
    /// </summary>
    internal enum BulletChars
    {
        BulletCh8244 = 0x2034,
        BulletCh8248 = 0x2038,
        BulletCh8245 = 0x2035,
        BulletCh8246 = 0x2036,
        BulletCh8237 = 0x202d,
        BulletCh8251 = 0x203b,
        BulletCh8247 = 0x2037,
        BulletCh8238 = 0x202e,
        BulletCh8250 = 0x203a,
        BulletCh8239 = 0x202f,
        BulletCh8240 = 0x2030,
        BulletCh8249 = 0x2039,
        BulletCh8243 = 0x2033
    }

    /// <summary>
    /// ReservedChar has a single member, 0x2040, the value just past the end of BulletChars' range.
    /// </summary>
    internal enum ReservedChar
    {
        ReservedCh8256 = 0x2040
    }

    /// <summary>
    /// ArrowCharsA and ArrowCharsB hold the same two values, 0x2041 and 0x2042, under different
    /// member names and types.
    /// </summary>
    internal enum ArrowCharsA
    {
        ArrowCh8257 = 0x2041,
        ArrowCh8258 = 0x2042
    }

    internal enum ArrowCharsB
    {
        ArrowBCh8257 = 0x2041,
        ArrowBCh8258 = 0x2042
    }

    /// <summary>
    /// ControlChar's only value, 0x2043, is also the first member of ControlCharsPair, which adds
    /// 0x2054.
    /// </summary>
    internal enum ControlChar
    {
        ControlCh8259 = 0x2043
    }

    internal enum ControlCharsPair
    {
        ControlPairCh8259 = 0x2043,
        ControlPairCh8276 = 0x2054
    }

    /// <summary>
    /// MathChars has nine values covering 0x2044 to 0x204c; 0x204d is not named in any of these
    /// enums.
    /// </summary>
    internal enum MathChars
    {
        MathCh8260 = 0x2044,
        MathCh8268 = 0x204c,
        MathCh8267 = 0x204b,
        MathCh8264 = 0x2048,
        MathCh8262 = 0x2046,
        MathCh8265 = 0x2049,
        MathCh8261 = 0x2045,
        MathCh8266 = 0x204a,
        MathCh8263 = 0x2047
    }

    /// <summary>
    /// With MathChars and TerminatorChars, ShapeChars' two values fill the run from 0x2044 to
    /// 0x2053, except 0x204d.
    /// </summary>
    internal enum ShapeChars
    {
        ShapeCh8271 = 0x204f,
        ShapeCh8270 = 0x204e
    }

    internal enum TerminatorChars
    {
        TermCh8272 = 0x2050,
        TermCh8275 = 0x2053,
        TermCh8273 = 0x2051,
        TermCh8274 = 0x2052
    }

    /// <summary>
    /// FormatChars has two consecutive values, 0x2060 and 0x2061.
    /// </summary>
    internal enum FormatChars
    {
        FormatCh8288 = 0x2060,
        FormatCh8289 = 0x2061
    }

    /// <summary>
    /// SuperSubscriptChars has thirty-three members covering every value from 0x2070 to 0x2090 with
    /// no gaps, declared in no particular order.
    /// </summary>
    internal enum SuperSubscriptChars
    {
        SuperCh8317 = 0x207d,
        SuperCh8319 = 0x207f,
        SuperCh8327 = 0x2087,
        SuperCh8313 = 0x2079,
        SuperCh8333 = 0x208d,
        SuperCh8312 = 0x2078,
        SuperCh8306 = 0x2072,
        SuperCh8326 = 0x2086,
        SuperCh8304 = 0x2070,
        SuperCh8315 = 0x207b,
        SuperCh8316 = 0x207c,
        SuperCh8318 = 0x207e,
        SuperCh8334 = 0x208e,
        SuperCh8335 = 0x208f,
        SuperCh8308 = 0x2074,
        SuperCh8311 = 0x2077,
        SuperCh8330 = 0x208a,
        SuperCh8314 = 0x207a,
        SuperCh8328 = 0x2088,
        SuperCh8321 = 0x2081,
        SuperCh8305 = 0x2071,
        SuperCh8320 = 0x2080,
        SuperCh8310 = 0x2076,
        SuperCh8324 = 0x2084,
        SuperCh8332 = 0x208c,
        SuperCh8331 = 0x208b,
        SuperCh8307 = 0x2073,
        SuperCh8323 = 0x2083,
        SuperCh8336 = 0x2090,
        SuperCh8309 = 0x2075,
        SuperCh8325 = 0x2085,
        SuperCh8322 = 0x2082,
        SuperCh8329 = 0x2089
    }

    /// <summary>
    /// CurrencyCharsA names 0x20a0 to 0x20a2 and CurrencyCharsB continues with 0x20a3 to 0x20a7, so
    /// the two types split one contiguous run.
    /// </summary>
    internal enum CurrencyCharsA
    {
        CurrencyCh8352 = 0x20a0,
        CurrencyCh8353 = 0x20a1,
        CurrencyCh8354 = 0x20a2
    }

    internal enum CurrencyCharsB
    {
        CurrencyBCh8357 = 0x20a5,
        CurrencyBCh8358 = 0x20a6,
        CurrencyBCh8355 = 0x20a3,
        CurrencyBCh8359 = 0x20a7,
        CurrencyBCh8356 = 0x20a4
    }

    /// <summary>
    /// CurrencyCharsC has nine values covering 0x20b0 to 0x20b8; 0x20a8 through 0x20af are not
    /// named here or in the other currency enums.
    /// </summary>
    internal enum CurrencyCharsC
    {
        CurrencyCCh8369 = 0x20b1,
        CurrencyCCh8373 = 0x20b5,
        CurrencyCCh8375 = 0x20b7,
        CurrencyCCh8374 = 0x20b6,
        CurrencyCCh8376 = 0x20b8,
        CurrencyCCh8372 = 0x20b4,
        CurrencyCCh8368 = 0x20b0,
        CurrencyCCh8370 = 0x20b2,
        CurrencyCCh8371 = 0x20b3
    }

    /// <summary>
    /// SymbolCharA and SymbolCharB each hold only 0x21a0.
    /// </summary>
    internal enum SymbolCharA
    {
        SymbolCh8608 = 0x21a0
    }

    internal enum SymbolCharB
    {
        SymbolBCh8608 = 0x21a0
    }

    /// <summary>
    /// ZeroValueMember is the only member and equals default(ZeroCode), so every other ZeroCode
    /// value is unnamed.
    /// </summary>
    internal enum ZeroCode
    {
        ZeroValueMember = 0
    }
}
