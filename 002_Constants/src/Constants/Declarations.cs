/*
 * Declares the shared vocabulary of the Constants namespace: integer and byte enums for machine,
 * view, parsing and protocol options, plain data structs for file and record layouts, delegate
 * signatures for progress and state callbacks, and a few small interfaces. None of these types
 * carries logic; they only fix names, numeric values and field layouts that other code passes
 * around. Several enums are marked [Flags] and can be combined bitwise, while others use
 * power-of-two values without that attribute, which changes how combined values format. Structs
 * here are value types, so assigning one copies its scalar fields but shares any array fields.
 */
namespace Constants {
	using System;
	using System.Xml.Serialization;
	using System.Security.Permissions;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.Windows.Forms.VisualStyles;
	using System.Management;
	using System.Security.Cryptography;
	using System.Diagnostics.Contracts;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;

	/// <summary>
	/// Several members share one value, for example ParagraphSeparator and ParagraphSeparatorAlt
	/// are both 8233, and Code2 and Code2Alt are both 2. Parsing by name works for each of them,
	/// but ToString on a shared value returns only one of the names, and which one is not defined,
	/// so compare numeric values rather than names.
	/// </summary>
	enum UnicodeSpacing : int {
		ParagraphSeparator = 8233,
		Code2 = 2,
		LineSeparator = 8231,
		EmSpace = 8195,
		SuperscriptFour = 8260,
		SubscriptZero = 8330,
		SuperscriptZero = 8320,
		NonBreakingHyphen = 8209,
		LeftToRightEmbedding = 8234,
		RightToLeftMark = 8207,
		SubscriptNine = 8329,
		SuperscriptNine = 8312,
		SixPerEmSpace = 8198,
		ParagraphSeparatorAlt = 8233,
		Symbol8276 = 8276,
		PopDirectionalFormatting = 8236,
		Symbol8274 = 8274,
		ThreePerEmSpace = 8196,
		HorizontalBar = 8213,
		SuperscriptEight = 8318,
		SingleQuoteHighReversed = 8257,
		LeftToRightOverride = 8230,
		PesetaSign = 8353,
		SuperscriptMinus = 8311,
		Code1 = 1,
		ZeroWidthSpace = 8203,
		SingleLowQuote = 8219,
		HorizontalBarAlt = 8213,
		Prime = 8245,
		EuroSign = 8372,
		DoubleQuoteReversed = 8257,
		SubscriptPlus = 8315,
		FourPerEmSpace = 8197,
		Symbol8331 = 8331,
		Symbol8306 = 8306,
		LeftDoubleQuote = 8221,
		Dagger = 8224,
		Symbol8325 = 8325,
		SingleHighQuoteAlt = 8219,
		Symbol8227 = 8227,
		RightToLeftOverride = 8237,
		Symbol8231 = 8231,
		FigureDash = 8212,
		Symbol8370 = 8370,
		Code4 = 4,
		Symbol8305 = 8305,
		Symbol8223 = 8223,
		RightDoubleQuote = 8221,
		Symbol8608 = 8608,
		Symbol8196 = 8196,
		LeftToRightMarkAlt = 8206,
		HairSpace = 8202,
		ZeroWidthJoiner = 8205,
		Symbol8332 = 8332,
		Code2Alt = 2,
		Symbol8373 = 8373,
		Symbol8359 = 8359,
		Symbol8368 = 8368,
		Symbol8248 = 8248,
		Symbol8263 = 8263,
		Symbol8197 = 8197,
		Symbol8217 = 8217,
		Symbol8216 = 8216,
		Symbol8241 = 8241,
		Symbol8228 = 8228,
		Symbol8608Alt = 8608,
		Symbol8324 = 8324,
		Symbol8226 = 8226,
		Symbol8270 = 8270,
		Symbol8225Alt = 8225,
		Symbol8327 = 8327,
		Symbol8251 = 8251,
		Symbol8223Alt = 8223,
		Symbol8249 = 8249,
		Symbol8229 = 8229,
		Symbol8238 = 8238,
		Symbol8271 = 8271,
		Symbol8238Alt = 8238,
		Symbol8224 = 8224,
		Symbol8234 = 8234,
		Symbol8204 = 8204,
		Symbol8268 = 8268,
		Symbol8289 = 8289,
		Symbol8209Alt = 8209,
		Symbol8371 = 8371,
		PunctuationSpace = 8199,
		Symbol8259 = 8259,
		Symbol8216Alt = 8216,
		Symbol8376 = 8376,
		Symbol8328 = 8328,
		Symbol8215 = 8215,
		EnQuad = 8192,
		Symbol8200Alt = 8200,
		Symbol8211Alt = 8211,
		SixPerEmSpaceAlt = 8198,
		Symbol8194 = 8194,
		Symbol8192 = 8192,
		Symbol8246 = 8246,
		Symbol8336 = 8336,
		Symbol8321 = 8321,
		Symbol8240 = 8240,
		Symbol8202 = 8202,
		Symbol8243 = 8243,
		FigureSpace = 8199,
		Symbol8310 = 8310,
		Symbol8244 = 8244,
		Symbol8242 = 8242,
		Symbol8227Alt = 8227,
		Symbol8205 = 8205,
		Symbol8256 = 8256,
		Symbol8304 = 8304,
		Symbol8352 = 8352,
		Symbol8264 = 8264,
		Symbol8225 = 8225,
		Symbol8261 = 8261,
		Symbol8214 = 8214,
		Symbol8265 = 8265,
		Symbol8323 = 8323,
		Symbol8218 = 8218,
		Symbol8244Alt = 8244,
		Symbol8316 = 8316,
		Code8 = 8,
		Symbol8200 = 8200,
		Symbol8232 = 8232,
		Symbol8326 = 8326,
		Symbol8357 = 8357,
		Symbol8374 = 8374,
		Symbol8313 = 8313,
		Symbol8226Alt = 8226,
		Symbol8355 = 8355,
		Symbol8193 = 8193,
		Symbol8235 = 8235,
		Symbol8273 = 8273,
		Symbol8259Alt = 8259,
		Symbol8222 = 8222,
		Symbol8215Alt = 8215,
		Symbol8235Alt = 8235,
		Symbol8272 = 8272,
		Symbol8228Alt = 8228,
		Symbol8222Alt = 8222,
		Symbol8375 = 8375,
		Symbol8236 = 8236,
		Symbol8250 = 8250,
		Symbol8218Alt = 8218,
		Symbol8214Alt = 8214,
		Symbol8245 = 8245,
		Symbol8267 = 8267,
		Symbol8314 = 8314,
		Symbol8201 = 8201,
		Symbol8201Alt = 8201,
		Symbol8194Alt = 8194,
		Symbol8204Alt = 8204,
		Symbol8358 = 8358,
		Symbol8229Alt = 8229,
		Symbol8211 = 8211,
		Symbol8208 = 8208,
		Symbol8319 = 8319,
		Symbol8193Alt = 8193,
		Symbol8243Alt = 8243,
		Symbol8237 = 8237,
		Symbol8208Alt = 8208,
		Symbol8288 = 8288,
		Symbol8262 = 8262,
		Symbol8240Alt = 8240,
		Symbol8207 = 8207,
		Symbol8334 = 8334,
		Symbol8275 = 8275,
		Symbol8212 = 8212,
		Symbol8333 = 8333,
		Symbol8206 = 8206,
		Symbol8210 = 8210,
		Symbol8309 = 8309,
		Symbol8195 = 8195,
		Symbol8317 = 8317,
		Symbol8247 = 8247,
		Symbol8217Alt = 8217,
		Symbol8232Alt = 8232,
		Symbol8258 = 8258,
		Symbol8220 = 8220,
		Symbol8258Alt = 8258,
		Symbol8307 = 8307,
		Symbol8356 = 8356,
		Symbol8220Alt = 8220,
		Symbol8335 = 8335,
		Symbol8239 = 8239,
		Symbol8266 = 8266,
		Symbol8210Alt2 = 8210,
		Symbol8239Alt = 8239,
		Symbol8354 = 8354,
		Code1Alt = 1,
		Symbol8322 = 8322,
		Symbol8308 = 8308,
		Symbol8230 = 8230,
		Symbol8369 = 8369,
		/// <summary>
		/// Code0 is the only member equal to zero, so default(UnicodeSpacing) formats as Code0.
		/// </summary>
		Code0 = 0,
	}

	/// <summary>
	/// There is no member for 0, so an uninitialised ChoiceOption field holds an unnamed value and
	/// Enum.IsDefined returns false for it.
	/// </summary>
	enum ChoiceOption : int {
		Option1 = 1,
		Option2 = 2,
	}

	enum StepMode : int {
		Off = 0,
		Step1 = 1,
		Step2 = 2,
	}

	/// <summary>
	/// Values run 0 to 3 in X, Y, Z, A order, so they can index a four-element array directly.
	/// </summary>
	enum AxisSelection : int {
		AxisX = 0,
		AxisY = 1,
		AxisZ = 2,
		AxisA = 3,
	}

	interface IMachineProfile {
		IResource GetPosition(int index, int count, PositionContext context);
		bool IsEnabled { get; }
		LayoutInfo Profile { get; }
	}

	enum ProbeState : int {
		Idle = 0,
		Running = 1,
		Complete = 2,
	}

	/// <summary>
	/// There is no member for 1; a cast from 1 yields an unnamed value that ToString prints as "1".
	/// </summary>
	enum ProbeResult : int {
		None = 0,
		Found = 2,
	}

	delegate void IndexChangedHandler(int idx);

	/// <summary>
	/// With [Flags], HasFlag(FlagsOption.None) is true for every value, because testing against
	/// zero always succeeds; test for None with an equality check instead.
	/// </summary>
	[Flags]
	enum FlagsOption : int {
		None = 0,
		Enabled = 1,
		Extended = 2,
	}

	/// <summary>
	/// Values rise in declaration order, so a numeric comparison such as stage &gt;=
	/// ProgressStage.Running also orders the stages as declared.
	/// </summary>
	enum ProgressStage : int {
		Queued = 0,
		Loading = 1,
		Parsing = 2,
		Running = 3,
		Finished = 4,
	}

	/// <summary>
	/// The array fields of a default FileHeader are null, and copying the struct copies only the
	/// references, so two copies share the same Sections, Entries and Offsets arrays.
	/// </summary>
	struct FileHeader {
		public int Version;
		public int Width;
		public int Height;
		public int Depth;
		public int Flags;
		public SectionKind Kind;
		public bool IsCompressed;
		/// <summary>
		/// Nothing in the struct keeps SectionCount equal to Sections.Length; any code that fills
		/// one has to set the other itself.
		/// </summary>
		public int SectionCount;
		public FileSection[] Sections;
		public FileEntry[] Entries;
		public uint[] Offsets;
	}

	enum SectionKind : int {
		Unknown = 0,
		Header = 1,
		Body = 2,
		Footer = 3,
		Index = 4,
		Meta = 5,
		Extra = 6,
	}

	/// <summary>
	/// Each member is a single bit, so all seven together equal 127.
	/// </summary>
	[Flags]
	enum ParseFlags : int {
		None = 0,
		Comments = 1,
		Spaces = 2,
		Numbers = 4,
		Strings = 8,
		Arcs = 16,
		Tabs = 32,
		Extended = 64,
	}

	/// <summary>
	/// Values are contiguous from 0 to 15, so (int)type can index a sixteen-element table.
	/// </summary>
	enum EntityType : int {
		Arc = 0,
		
		CIRCLE = 1,
		
		DIMENSION = 2,
		
		ELLIPSE = 3,
		
		INSERT = 4,
		
		LINE = 5,
		
		LWPOLYLINE = 6,
		
		POINT = 7,
		
		POLYLINE = 8,
		
		SOLID = 9,
		
		TEXT = 10,
		
		MTEXT = 11,
		
		VERTEX = 12,
		
		SPLINE = 13,
		
		TOOLCHANGE = 14,

		COMMENT = 15,
	}

	/// <summary>
	/// Only bits 0 and 7 are named; Visible | Hidden equals 129.
	/// </summary>
	[Flags]
	enum LineFlags : int {
		None = 0,
		Visible = 1,
		Hidden = 128,
	}

	/// <summary>
	/// Each member is one bit, and all eight together fill a byte, value 255.
	/// </summary>
	[Flags]
	enum RenderFlags : int {
		None = 0,
		Bit1 = 1,
		Bit2 = 2,
		Bit4 = 4,
		Bit8 = 8,
		Bit16 = 16,
		Bit32 = 32,
		Bit64 = 64,
		Bit128 = 128,
	}

	enum PanMode : int {
		Off = 0,
		Horizontal = 1,
		Vertical = 2,
	}

	enum ZoomMode : int {
		Off = 0,
		Fit = 1,
		Manual = 2,
	}

	/// <summary>
	/// Five single bits; every option on gives 31.
	/// </summary>
	[Flags]
	enum ViewFlags : int {
		None = 0,
		ShowGrid = 1,
		ShowAxes = 2,
		ShowToolpath = 4,
		ShowBounds = 8,
		ShowOrigin = 16,
	}

	enum ViewPreset : int {
		Default = 0,
		Top = 1,
		Front = 2,
		Side = 3,
		Iso = 4,
		Custom = 5,
	}

	/// <summary>
	/// There is no zero member, so default(Rotation) is an unnamed 0 rather than any of the three
	/// angles.
	/// </summary>
	enum Rotation : int {
		Deg90 = 1,
		Deg180 = 2,
		Deg270 = 3,
	}

	/// <summary>
	/// Eight single bits; selecting all formats gives 255.
	/// </summary>
	[Flags]
	enum ExportFlags : int {
		None = 0,
		Gcode = 1,
		Svg = 2,
		Dxf = 4,
		Png = 8,
		Pdf = 16,
		Csv = 32,
		Json = 64,
		Xml = 128,
	}

	/// <summary>
	/// TAB_NOTSET is zero and UNKNOWN is bit 9 (512), so the ten named bits together equal 1023,
	/// and HasFlag(TAB_NOTSET) is true for any value.
	/// </summary>
	[Flags]
	enum TableType : int {
		TAB_NOTSET = 0,
		APPID = 1,
		BLOCK_RECORD = 2,
		DIMSTYLE = 4,
		LAYER = 8,
		LTYPE = 16,
		STYLE = 32,
		Ucs = 64,
		VIEW = 128,
		VPORT = 256,

		UNKNOWN = 512
	}

	enum Alignment : int {
		None = 0,
		Left = 1,
		Right = 2,
		Center = 3,
	}

	/// <summary>
	/// Middle is 3 and no member has the value 2, so a cast from 2 is unnamed.
	/// </summary>
	enum Justify : int {
		Start = 0,
		End = 1,
		Middle = 3,
	}

	enum ToolShape : int {
		Flat = 0,
		Round = 1,
		Ball = 2,
		Tapered = 3,
		Chamfer = 4,
		Custom = 5,
	}

	enum Direction : int {
		Forward = 0,
		Backward = 1,
		Both = 2,
	}

	delegate void ProgressChangedHandler(object sender, ChangeEventArgs e);

	/// <summary>
	/// All is declared as 15, the same as Cw | Ccw | Brake | Enable, so HasFlag(All) is true only
	/// when all four bits are set.
	/// </summary>
	[Flags]
	enum SpindleFlags : int {
		None = 0,
		Cw = 1,
		Ccw = 2,
		Brake = 4,
		Enable = 8,
		All = 15,
	}

	/// <summary>
	/// The underlying type is byte and no member is zero, so an empty set is an unnamed 0; all five
	/// bits together equal 31.
	/// </summary>
	[Flags]
	enum CoolantFlags : byte {
		Mist = 1,
		Flood = 2,
		Tsc = 4,
		Air = 8,
		Aux = 16,
	}

	enum AxisLimit : int {
		Min = 0,
		Max = 1,
		Home = 2,
		Soft = 3,
		Hard = 4,
		Travel = 5,
	}

	enum Units : int {
		None = 0,
		
		Inch = 1,
		
		Millimeter = 2,
		
		Percent = 3,
	}

	/// <summary>
	/// Step0 to Step9 map one to one onto the integers 0 to 9.
	/// </summary>
	enum SpeedStep : int {
		Step0 = 0,
		Step1 = 1,
		Step2 = 2,
		Step3 = 3,
		Step4 = 4,
		Step5 = 5,
		Step6 = 6,
		Step7 = 7,
		Step8 = 8,
		Step9 = 9,
	}

	/// <summary>
	/// Members Key0 to Key114 are contiguous, 115 in all, so any int from 0 to 114 casts to a named
	/// value and anything outside that range does not.
	/// </summary>
	enum KeyCode2 : int {
		Key0 = 0,
		Key1 = 1,
		Key2 = 2,
		Key3 = 3,
		Key4 = 4,
		Key5 = 5,
		Key6 = 6,
		Key7 = 7,
		Key8 = 8,
		Key9 = 9,
		Key10 = 10,
		Key11 = 11,
		Key12 = 12,
		Key13 = 13,
		Key14 = 14,
		Key15 = 15,
		Key16 = 16,
		Key17 = 17,
		Key18 = 18,
		Key19 = 19,
		Key20 = 20,
		Key21 = 21,
		Key22 = 22,
		Key23 = 23,
		Key24 = 24,
		Key25 = 25,
		Key26 = 26,
		Key27 = 27,
		Key28 = 28,
		Key29 = 29,
		Key30 = 30,
		Key31 = 31,
		Key32 = 32,
		Key33 = 33,
		Key34 = 34,
		Key35 = 35,
		Key36 = 36,
		Key37 = 37,
		Key38 = 38,
		Key39 = 39,
		Key40 = 40,
		Key41 = 41,
		Key42 = 42,
		Key43 = 43,
		Key44 = 44,
		Key45 = 45,
		Key46 = 46,
		Key47 = 47,
		Key48 = 48,
		Key49 = 49,
		Key50 = 50,
		Key51 = 51,
		Key52 = 52,
		Key53 = 53,
		Key54 = 54,
		Key55 = 55,
		Key56 = 56,
		Key57 = 57,
		Key58 = 58,
		Key59 = 59,
		Key60 = 60,
		Key61 = 61,
		Key62 = 62,
		Key63 = 63,
		Key64 = 64,
		Key65 = 65,
		Key66 = 66,
		Key67 = 67,
		Key68 = 68,
		Key69 = 69,
		Key70 = 70,
		Key71 = 71,
		Key72 = 72,
		Key73 = 73,
		Key74 = 74,
		Key75 = 75,
		Key76 = 76,
		Key77 = 77,
		Key78 = 78,
		Key79 = 79,
		Key80 = 80,
		Key81 = 81,
		Key82 = 82,
		Key83 = 83,
		Key84 = 84,
		Key85 = 85,
		Key86 = 86,
		Key87 = 87,
		Key88 = 88,
		Key89 = 89,
		Key90 = 90,
		Key91 = 91,
		Key92 = 92,
		Key93 = 93,
		Key94 = 94,
		Key95 = 95,
		Key96 = 96,
		Key97 = 97,
		Key98 = 98,
		Key99 = 99,
		Key100 = 100,
		Key101 = 101,
		Key102 = 102,
		Key103 = 103,
		Key104 = 104,
		Key105 = 105,
		Key106 = 106,
		Key107 = 107,
		Key108 = 108,
		Key109 = 109,
		Key110 = 110,
		Key111 = 111,
		Key112 = 112,
		Key113 = 113,
		Key114 = 114,
	}

	/// <summary>
	/// OnOff, Toggle, Switch and Enabled share the same 0 and 1 values but are distinct types, so
	/// passing one where another is expected needs an explicit cast.
	/// </summary>
	enum OnOff : int {
		Off = 0,
		On = 1,
	}

	enum Toggle : int {
		Off = 0,
		On = 1,
	}

	enum Switch : int {
		Off = 0,
		On = 1,
	}

	enum Lock : int {
		Unlocked = 0,
		Locked = 1,
	}

	enum Polarity : int {
		Normal = 0,
		Inverted = 1,
	}

	enum Priority : int {
		Low = 0,
		Normal = 1,
		High = 2,
	}

	/// <summary>
	/// The non-error members use 0 to 4 and the members named Error take 100, 101, 102, 120 and
	/// 255, so the two groups do not overlap numerically.
	/// </summary>
	enum ResponseCode : int {
		Unknown = 0,
		Ok = 1,
		Stop = 2,
		Start = 3,
		BufferLow = 4,
		ErrorBuffer = 100,
		ErrorReceive = 101,
		ErrorExecute = 102,
		ErrorMemory = 120,
		ErrorSend = 255,
	}

	/// <summary>
	/// The underlying type is byte and every value lies between 130 and 255, so each has its high
	/// bit (0x80) set; gaps such as 132 to 138 have no name.
	/// </summary>
	enum ControlCode : byte {
		Code130 = 130,
		Code131 = 131,
		Code139 = 139,
		Code140 = 140,
		Code141 = 141,
		Code142 = 142,
		Code143 = 143,
		Code144 = 144,
		Code145 = 145,
		Code146 = 146,
		Code147 = 147,
		Code157 = 157,
		Code158 = 158,
		Code159 = 159,
		Code160 = 160,
		Code161 = 161,
		Code162 = 162,
		Code163 = 163,
		Code164 = 164,
		Code165 = 165,
		Code166 = 166,
		Code167 = 167,
		Code170 = 170,
		Code171 = 171,
		Code172 = 172,
		Code174 = 174,
		Code175 = 175,
		Code180 = 180,
		Code181 = 181,
		Code182 = 182,
		Code183 = 183,
		Code187 = 187,
		Code190 = 190,
		Code191 = 191,
		Code192 = 192,
		Code193 = 193,
		Code194 = 194,
		Code200 = 200,
		Code201 = 201,
		Code202 = 202,
		Code203 = 203,
		Code204 = 204,
		Code210 = 210,
		Code211 = 211,
		Code212 = 212,
		Code213 = 213,
		Code240 = 240,
		Code241 = 241,
		Code247 = 247,
		Code248 = 248,
		Code249 = 249,
		Code250 = 250,
		Code251 = 251,
		Code252 = 252,
		Code253 = 253,
		Code254 = 254,
		Code255 = 255,
	}

	/// <summary>
	/// Eighteen single bits, one per member, from bit 0 (A1 = 1) to bit 17 (I2 = 131072).
	/// </summary>
	[Flags]
	enum AxisMask : int {
		None = 0,
		A1 = 1 << 0,
		A2 = 1 << 1,
		B1 = 1 << 2,
		B2 = 1 << 3,
		C1 = 1 << 4,
		C2 = 1 << 5,
		D1 = 1 << 6,
		D2 = 1 << 7,
		E1 = 1 << 8,
		E2 = 1 << 9,
		F1 = 1 << 10,
		F2 = 1 << 11,
		G1 = 1 << 12,
		G2 = 1 << 13,
		H1 = 1 << 14,
		H2 = 1 << 15,
		I1 = 1 << 16,
		I2 = 1 << 17,
		/// <summary>
		/// All ORs every member, which gives 2^18 - 1 = 262143 (0x3FFFF); a value with any bit
		/// above bit 17 has bits outside All.
		/// </summary>
		All = A1 | A2 | B1 | B2 | C1 | C2 | D1 | D2 | E1 | E2 | F1 | F2 | G1 | G2 | H1 | H2 | I1 | I2,
	}

	enum MachineMode : int {
		Diy = 0,
		Cnc = 1,
	}

	enum ToolOrientation : int {
		Normal = 0,
		Reversed = 1,
	}

	delegate void StatusChangedHandler(object sender, StatusEventArgs args);
	/// <summary>
	/// If several handlers are combined into one delegate, invoking it returns only the last
	/// handler's bool.
	/// </summary>
	delegate bool ProgressCallback(long current, long count, string msg, int update);
	/// <summary>
	/// As with ProgressCallback, a multicast instance returns only the bool of the last handler
	/// invoked.
	/// </summary>
	delegate bool LoopCallback(int loop, int count);
	delegate void CancelCallback();
	enum ChangeReason : int {
		Unknown = 0,
		Start = 1,
		Stop = 2,
		Pause = 3,
		Resume = 4,
		Home = 5,
		Probe = 6,
		Jog = 7,
		Feed = 8,
		Spindle = 9,
		Coolant = 10,
		Tool = 11,
		Zero = 12,
		Limit = 13,
		Alarm = 14,
	}

	/// <summary>
	/// Both mask parameters are AxisMask, a [Flags] type, so one call can report several axes at
	/// once.
	/// </summary>
	delegate void PointChangedHandler(AxisMask active, ChangeReason reason, MachinePosition point, AxisMask pointDir);
	
	/// <summary>
	/// Mode, Choice, Level, Direction2 and Speed are public and visible outside the assembly; the
	/// other enums here have no modifier and default to internal.
	/// </summary>
	public enum Mode : int {
		Idle = 0,
		Running = 1,
		Paused = 2,
		Stopped = 3,
	}

	public enum Choice : int {
		No = 0,
		Yes = 1,
	}

	public enum Level : int {
		Low = 0,
		Medium = 1,
		High = 2,
		Max = 3,
	}

	/// <summary>
	/// Direction2 differs from Direction only in its value 2, which here is Stopped rather than
	/// Both, and the two types need a cast to convert.
	/// </summary>
	public enum Direction2 : int {
		Forward = 0,
		
		Back = 1,
		
		Stopped = 2,
	}

	public enum Speed : int {
		VerySlow = 0,
		
		Slow = 1,
		
		Normal = 2,
		
		Fast = 3,
		
		VeryFast = 4,
	}

	enum Side : int {
		Left = 0,
		
		Right = 1,
	}

	enum Axis : int {
		Primary = 0,
		Secondary = 1,
	}

	/// <summary>
	/// A value type, so assigning a Point3 copies all three coordinates instead of sharing them.
	/// </summary>
	struct Point3 {
		public int X;
		public int Y;
		public int Z;
	}

	/// <summary>
	/// The field is readonly and static, so only an initializer or static constructor of Tables can
	/// assign it.
	/// </summary>
	static class Tables {
		internal static readonly int[] Values;
	}

	enum Precision : int {
		P0 = 0,
		P1 = 1,
		P2 = 2,
		P3 = 3,
		P4 = 4,
	}

	/// <summary>
	/// CreateEntry and GetName use the Windows Forms TreeNode type, which ties implementations to
	/// that library.
	/// </summary>
	interface IFileStorage {
		TreeNode CreateEntry(string name);
		string GetName(TreeNode node);
		int GetSize(string name);
		bool TryGetValue(string key, Precision precision);
		void Flush();
	}

	/// <summary>
	/// Every value is at most 0x7F, so none has the high bit set, in contrast to HighByteCode.
	/// </summary>
	enum Byte1Code : byte {
		Code0 = 0,
		Code1 = 1,
		Code2 = 2,
		Code3 = 3,
		Code4 = 4,
		Code5 = 5,
		Code6 = 6,
		Code7 = 7,
		Code8 = 8,
		Code9 = 9,
		Code32 = 0x20,
		Code33 = 0x21,
		Code47 = 0x2f,
		Code81 = 0x51,
		Code84 = 0x54,
		Code88 = 0x58,
		Code89 = 0x59,
	    Code127 = 0x7F
	}

	/// <summary>
	/// Every value is 0x80 or higher, so masking a byte with 0x80 separates these from Byte1Code
	/// values.
	/// </summary>
	enum HighByteCode : byte {
		Code128 = 0x80,
		Code144 = 0x90,
		Code160 = 0xA0,
		Code176 = 0xB0,
		Code192 = 0xC0,
		Code208 = 0xD0,
		Code224 = 0xE0,
		Code240 = 0xF0,
		Code247 = 0xF7,
		Code248 = 0xF8,
		Code250 = 0xFA,
		Code251 = 0xFB,
		Code252 = 0xFC,
		Code254 = 0xFE,
		Code255 = 0xFF
	}

	/// <summary>
	/// Seven values between 0x01 and 0x7B; bytes in between have no name.
	/// </summary>
	enum SparseCode : byte {
		Code1 = 0x01,
		Code7 = 0x07,
		Code10 = 0x0A,
		Code11 = 0x0B,
		Code64 = 0x40,
		Code121 = 0x79,
		Code123 = 0x7B
	}
	/// <summary>
	/// Members cover 4 to 99 except 50 and 72, and 40 to 44 are declared after 56; declaration
	/// order does not change the values, but Enum.IsDefined returns false for 50, 72 and 0 to 3.
	/// </summary>
	enum MachineCode : int {
		Code4 = 4,
		Code5 = 5,
		Code6 = 6,
		Code7 = 7,
		Code8 = 8,
		Code9 = 9,
		Code10 = 10,
		Code11 = 11,
		Code12 = 12,
		Code13 = 13,
		Code14 = 14,
		Code15 = 15,
		Code16 = 16,
		Code17 = 17,
		Code18 = 18,
		Code19 = 19,
		Code20 = 20,
		Code21 = 21,
		Code22 = 22,
		Code23 = 23,
		Code24 = 24,
		Code25 = 25,
		Code26 = 26,
		Code27 = 27,
		Code28 = 28,
		Code29 = 29,
		Code30 = 30,
		Code31 = 31,
		Code32 = 32,
		Code33 = 33,
		Code34 = 34,
		Code35 = 35,
		Code36 = 36,
		Code37 = 37,
		Code38 = 38,
		Code39 = 39,
		Code45 = 45,
		Code46 = 46,
		Code47 = 47,
		Code48 = 48,
		Code49 = 49,
		Code51 = 51,
		Code52 = 52,
		Code53 = 53,
		Code54 = 54,
		Code55 = 55,
		Code56 = 56,
		Code40 = 40,
		Code41 = 41,
		Code42 = 42,
		Code43 = 43,
		Code44 = 44,
		Code57 = 57,
		Code58 = 58,
		Code59 = 59,
		Code60 = 60,
		Code61 = 61,
		Code62 = 62,
		Code63 = 63,
		Code64 = 64,
		Code65 = 65,
		Code66 = 66,
		Code67 = 67,
		Code68 = 68,
		Code69 = 69,
		Code70 = 70,
		Code71 = 71,
		Code73 = 73,
		Code74 = 74,
		Code75 = 75,
		Code76 = 76,
		Code77 = 77,
		Code78 = 78,
		Code79 = 79,
		Code80 = 80,
		Code81 = 81,
		Code82 = 82,
		Code83 = 83,
		Code84 = 84,
		Code85 = 85,
		Code86 = 86,
		Code87 = 87,
		Code88 = 88,
		Code89 = 89,
		Code90 = 90,
		Code91 = 91,
		Code92 = 92,
		Code93 = 93,
		Code94 = 94,
		Code95 = 95,
		Code96 = 96,
		Code97 = 97,
		Code98 = 98,
		Code99 = 99,
	}

	/// <summary>
	/// The values are powers of two, but without [Flags] a combination such as Flag1 | Flag2
	/// formats as the number 3 rather than as names.
	/// </summary>
	enum PortFlags : int {
		Flag1 = 1,
		Flag2 = 2,
		Flag16 = 16,
		Flag32 = 32,
		Flag64 = 64,
		Flag128 = 128,
	}

	/// <summary>
	/// These are the same eight bits as RenderFlags, but without [Flags] combined values print as
	/// plain numbers.
	/// </summary>
	enum ChannelFlags : int {
		None = 0,
		Bit1 = 1,
		Bit2 = 2,
		Bit4 = 4,
		Bit8 = 8,
		Bit16 = 16,
		Bit32 = 32,
		Bit64 = 64,
		Bit128 = 128,
	}

	enum Enabled : int {
		Off = 0,
		On = 1,
	}

	enum SingleOption : int {
		Default = 0,
	}

	/// <summary>
	/// Single-bit values up to 2^26 (67108864) with no [Flags] attribute, so ORing two of them
	/// gives a value that ToString shows only as a number.
	/// </summary>
	enum ErrorFlags : int {
		Flag1 = 1,
		Flag32 = 32,
		Flag64 = 64,
		Flag128 = 128,
		Flag256 = 256,
		Flag1024 = 1024,
		Flag2048 = 2048,
		Flag32768 = 32768,
		Flag65536 = 65536,
		Flag131072 = 131072,
		Flag262144 = 262144,
		Flag524288 = 524288,
		Flag1048576 = 1048576,
		Flag2097152 = 2097152,
		Flag4194304 = 4194304,
		Flag8388608 = 8388608,
		Flag16777216 = 16777216,
		Flag33554432 = 33554432,
		Flag67108864 = 67108864,
	}

	enum Modifiers : int {
		Bit1 = 1,
		Bit2 = 2,
		Bit4 = 4,
		Bit8 = 8,
		Bit64 = 64,
	}

	/// <summary>
	/// None is 0 and the other members are single bits; no member uses bit 0.
	/// </summary>
	enum Options : int {
		None = 0,
		Opt2 = 2,
		Opt4 = 4,
		Opt8 = 8,
		Opt16 = 16,
		Opt128 = 128,
	}

	delegate void DataReceivedHandler(object sender, CodeChangedEventArgs args);
	delegate void DataSentHandler(object sender, StateChangedEventArgs args);

	/// <summary>
	/// Default instances hold null in every array field and zero in the byte flags; copying the
	/// struct shares the arrays.
	/// </summary>
	struct BinaryBlock {
		public byte[] Block0;
		public byte[] Block1;
		public byte[] Block2;
		public byte[] Block3;
		public byte[] Block4;
		public byte[] Block5;
		public byte[] Block6;
		public byte Flag7;
		public byte Flag8;
		public byte[] Block9;
		public byte[] Block10;
		public byte Flag11;
	}

	struct TextRecord2 {
		public string Text1;
		public string Text2;
		public string Text3;
		public int Count1;
		public int Count2;
		public int Count3;
		public byte Flag;
	}

	/// <summary>
	/// Header, Body, Block and Trailer are structs embedded by value, so assigning a
	/// ContainerRecord copies their scalar fields while every array inside stays shared.
	/// </summary>
	struct ContainerRecord {
		public TextRecord2 Header;
		public ItemRecord[] Items;
		public byte Mode;
		public byte Status;
		public BodyRecord Body;
		public BinaryBlock Block;
		public GroupRecord[] Groups;
		public EntryRecord[] Entries;
		public byte[] Data;
		public IndexRecord Trailer;
		public byte Flag1;
		public byte Flag2;
	}

	struct ItemRecord {
		public byte Code1;
		public byte Code2;
		public byte Code3;
		public byte Code4;
		public byte Code5;
		public byte Code6;
		public byte Code7;
		public int Value;
	}

	struct BodyRecord {
		public byte Code1;
		public byte Code2;
		public byte Code3;
		public byte Code4;
		public byte Code5;
		public byte Code6;
		public byte Code7;
		public byte[] Data1;
		public byte[] Data2;
		public byte[] Data3;
		public byte[] Data4;
		public byte Flag1;
		public byte Flag2;
	}

	struct GroupRecord {
		public byte Code;
		public byte[] Data;
		public byte Flag1;
		public byte Flag2;
	}

	struct EntryRecord {
		public int Id;
		public byte Code1;
		public byte Code2;
		public int Offset;
		public byte Code3;
		public byte Code4;
		public byte Code5;
		public byte Code6;
		public byte Code7;
		public byte Code8;
		public byte Code9;
		public byte Code10;
		public int Length;
		public byte Flag1;
		public byte Flag2;
	}

	/// <summary>
	/// Count and Total are independent ints; nothing here ties them to Indexes.Length or
	/// Data.Length.
	/// </summary>
	struct IndexRecord {
		public int[] Indexes;
		public byte[] Data;
		public int Count;
		public int Total;
	}

	/// <summary>
	/// Each SlaveN member equals 0x10 + N, for example Slave9 = 0x19 = 25, and None is 0.
	/// </summary>
	enum SlaveId : byte {
		None = 0,
		
		Slave1 = 0x11,
		
		Slave2 = 0x12,
		
		Slave3 = 0x13,
		
		Slave4 = 0x14,
		
		Slave5 = 0x15,
		
		Slave6 = 0x16,
		
		Slave7 = 0x17,
		
		Slave8 = 0x18,
		
		Slave9 = 0x19,
	}

	enum RunMode : int {
		Single = 0,
		Multi = 1,
	}

	enum MachineType : int {
		Cartesian = 0,
		
		Foam = 1,
		
		Rotary = 2,
		
		RotaryABC = 3,
		
		Lathe = 4,
				
		Printer = 5,
	}

	enum ControllerButton : int {
		None = 0,
		Start = 1,
		Stop = 2,
		Pause_Toggle = 3,
		Pause_Push = 4,
		Pause_On = 5,
		Pause_Off = 6,
		E_Stop_Toggle = 7,
		E_Stop_Push = 8,
		E_Stop_On = 9,
		E_Stop_Off = 10,
		Spindle_Toggle = 11,
		Spindle_Push = 12,
		Spindle_On = 13,
		Spindle_Off = 14,
		Spindle_Dir_Toggle = 15,
		Spindle_Dir_CW = 16,
		Spindle_Dir_CCW = 17,
		Spindle_Speed_0 = 18,
		Spindle_Speed_25 = 19,
		Spindle_Speed_50 = 20,
		Spindle_Speed_75 = 21,
		Spindle_Speed_100 = 22,
		Coolant_M7_Toggle = 23,
		Coolant_M7_Push = 24,
		Coolant_M7_On = 25,
		Coolant_M7_Off = 26,
		Coolant_M8_Toggle = 27,
		Coolant_M8_Push = 28,
		Coolant_M8_On = 29,
		Coolant_M8_Off = 30,
		Tool_Sensor = 31,
		Sensor = 32,
		Probe = 33,
	}

	enum JobType : int {
		Unknown = 0,
		Isolation = 1,
		Engrave = 2,
		Outline = 3,
		None = 4,
	}

	enum ProbeScope : int {
		All = 0,
		LinearOnly = 1,
		
		LinearWithRotation = 2,
		
		Towers = 3,
		
		TowersWithRotation = 4,
	}

	enum ToolChangePosition : int {
		NotSet = 0,
		
		AtZeroZ = 1,
		
		AtG28 = 2,
		
		AtG30 = 3,
		
		AtPark1 = 4,
		
		AtPark2 = 5,
		
		FromToolTable = 6,
		
		UserDefined = 7,
	}

	enum ViewAngle : int {
		None = 0,
		Top = 1,
		Side = 2,
		Front = 3,
		
		Perspective = 4,
		Perspective2 = 5,
	}

	enum ToolType : int {
		Unknown = 0,
		EndMill = 1,
		BallNose = 2,
		VBit = 3,
		Conical = 4,
		Ogee = 5,
		Drill = 6,
		Other = 7,
	}

	/// <summary>
	/// Several members are not single bits: Bits3 = Bit1 | Bit2, Bit9 = Bit8 | Bit1 and Bit10 =
	/// Bit8 | Bit2, so HasFlag(Bit1) is also true for Bits3, Bits7, Bit9 and All.
	/// </summary>
	[Flags]
	enum ByteFlags : byte {
		None = 0,
		Bit1 = 1,
		Bit2 = 2,
		Bits3 = 3,
		Bits7 = 7,
		Bits6 = 6,
		Bit8 = 8,
		Bit9 = 9,
		Bit10 = 10,
		All = 255
	}

	/// <summary>
	/// Most values are not single bits, so HasFlag(Opt1) is true for every odd member (Opt3, Opt5,
	/// Opt7, Opt9, Opt11, Opt33, Opt35, Opt41); ToString still prints the exact name when the whole
	/// value matches one member.
	/// </summary>
	[Flags]
	enum ByteOptions : byte {
		Opt1 = 1,
		Opt2 = 2,
		Opt3 = 3,
		Opt4 = 4,
		Opt5 = 5,
		Opt6 = 6,
		Opt7 = 7,
		Opt8 = 8,
		Opt9 = 9,
		Opt10 = 10,
		Opt11 = 11,
		Opt33 = 33,
		Opt34 = 34,
		Opt35 = 35,
		Opt41 = 41
	}

	enum DeviceKind : int {
		Oem = 0,
		DevNode = 1,
		Volume = 2,
		Port = 3,
		Net = 4,
		DeviceInterface = 5,
		Handle = 6,
	}

	/// <summary>
	/// Values run 32768 to 32774 (0x8000 to 0x8006) but are declared out of numeric order.
	/// </summary>
	enum DeviceCode : int {
		Code32774 = 32774,
		Code32768 = 32768,
		Code32769 = 32769,
		Code32770 = 32770,
		Code32772 = 32772,
		Code32771 = 32771,
		Code32773 = 32773,
	}

	/// <summary>
	/// IsConnected has a setter, so callers can assign it; the event uses the standard
	/// EventHandler&lt;T&gt; shape with a sender and a ConnectionChangedEventArgs.
	/// </summary>
	interface IConnectable {
		bool IsConnected { get; set; }
		event EventHandler<ConnectionChangedEventArgs> ConnectionChanged;
	}

	/// <summary>
	/// ToString is redeclared here, but any class already meets it through the public ToString it
	/// inherits from object.
	/// </summary>
	interface INamed {
		string Name { get; }
		string ToString();
        }

	interface IDescribed {
		SourceInfo Source { get; }
		string Description { get; }
		Guid Identifier { get; }
		int Rank { get; }
		int Index { get; }
		string Label { get; }
		string ToString();
        }

	/// <summary>
	/// Level here is an int property and has no link to the Level enum declared above.
	/// </summary>
	interface IStatus {
		string Status { get; }
		bool IsActive { get; }
		bool IsReady { get; }
		short Code { get; }
		int Level { get; }
		string ToString();
        }

	/// <summary>
	/// Values rise from Closed through Opening to Open, so state &gt;= ConnectionState.Opening
	/// selects the last two.
	/// </summary>
	enum ConnectionState : int {
		Closed = 0,
		Opening = 1,
		Open = 2,
	}
}
