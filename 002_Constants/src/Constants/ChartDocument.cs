using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Constants
{
    internal sealed class StringTable
    {
        private static string[] entries;

        static StringTable()
        {
            int[] ids =
            {
                278156, 278156, 278156, 278156, 278173, 278210, 278239, 278266, 278307, 278346,
                278409, 278502, 278557, 278628, 278695, 278748, 278793, 278838, 278883, 278918,
                278945, 278980, 279041, 279082, 279127, 279166, 279205, 279248, 279303, 279358,
                279409, 279460, 279507, 279540, 279581, 279614, 279661, 279700, 279729, 279758,
                279783, 279824, 279869, 279924, 279983, 280030, 280073, 280130, 280157, 280190,
                280223, 280286, 280331, 280404, 280477, 280544, 280639, 280752, 280853, 280952,
                281063, 281176, 281289, 281414, 281513, 281622, 281729, 281838, 281923, 282002,
                282091, 282249, 282405, 282514, 282623, 282769, 282901, 283006, 283069, 283134,
                283225, 283314, 283415, 283472, 283535, 283600, 283671, 283744, 283791, 283836,
                283949, 283990, 284069, 284178, 284235, 284312, 284351, 284392, 284449, 284504,
                284565, 284620, 284681, 284734, 284785, 284820, 284857, 284886, 284919, 284952,
                285086, 285250, 285406, 285552, 285728
            };
            string[] a = new string[ResourceLoader.GetInt32(295648)];
            for (int i = 0; i < ids.Length; i++)
            {
                a[ResourceLoader.GetInt32(295652 + 4 * i)] = ResourceHolder.GetString(ids[i]);
            }
            entries = a;
        }
    }

    internal class ChartElement
    {
        private int level = ResourceLoader.GetInt32(296116);

        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        public virtual float Magnitude
        { get { return ResourceLoader.GetSingle(296112); } }

        public const int DefaultLevel = -1;
    }
    
    internal sealed class GroupElement : ChartElement
    {
        private List<ChartElement> children = new List<ChartElement>();
        private List<ChartElement> members = new List<ChartElement>();

        public GroupElement()
        {
        }

        public GroupElement(string title, string label)
        {
            this.title = title;
            this.label = label;
        }

        public List<ChartElement> Children
        { get { return children; } }

        public List<ChartElement> Members
        { get { return members; } }

        public override float Magnitude
        {
            get
            {
                if (magnitude == ResourceLoader.GetSingle(296120))
                {
                    ChartElement element;
                    List<ChartElement>.Enumerator enumerator = children.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            element = enumerator.Current;
                            magnitude = Math.Max(element.Magnitude, magnitude);
                        }
                    }
                    finally
                    { enumerator.Dispose(); }
                }
                return magnitude;
            }
        }

        public string title;
        public string label;
        private float magnitude;
    }
    
    internal sealed class RangeElement : ChartElement
    {

        public float Start
        {
            get { return start; }
            set { start = value; }
        }

        public float End
        {
            get { return end; }
            set { end = value; }
        }

        public float Step
        {
            get { return step; }
            set { step = value; }
        }

        public override float Magnitude
        { get { return start; } }

        private float start;
        private float end;
        private float step;
    }
    
    internal sealed class IntervalElement : ChartElement
    {
        private float low;
        private float high;
        private float min;
        private float max;

        public float Low
        {
            get { return low; }
            set { low = value; }
        }

        public float High
        {
            get { return high; }
            set { high = value; }
        }

        public float Min
        {
            get { return min; }
            set { min = value; }
        }

        public float Max
        {
            get { return max; }
            set { max = value; }
        }

        public override float Magnitude
        {
            get { return (low > high) ? low : high; }
        }
    }
    
    internal sealed class BandElement : ChartElement
    {
        private float top;
        private float bottom;
        private float left;
        private float right;

        public float Top
        {
            get { return top; }
            set { top = value; }
        }

        public float Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }

        public float Left
        {
            get { return left; }
            set { left = value; }
        }

        public float Right
        {
            get { return right; }
            set { right = value; }
        }

        public override float Magnitude
        { get { return (top > bottom) ? top : bottom; } }
    }
    
    internal sealed class MarkerElement : ChartElement
    {
        private float size;
        private int shape;
        private float offsetX;
        private float offsetY;
        private float angle;

        public float Size
        {
            get { return size; }
            set { size = value; }
        }

        public int Shape
        {
            get { return shape; }
            set { shape = value; }
        }

        public float OffsetX
        {
            get { return offsetX; }
            set { offsetX = value; }
        }

        public float OffsetY
        {
            get { return offsetY; }
            set { offsetY = value; }
        }

        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        public override float Magnitude
        { get { return size; } }
    }
    
    internal sealed class PolylineElement : ChartElement
    {
        private List<System.Drawing.PointF> points = new List<System.Drawing.PointF>();
        private float magnitude;
        public List<System.Drawing.PointF> Points
        { get { return points; } }

        public override float Magnitude
        {
            get
            {
                if (magnitude == ResourceLoader.GetSingle(297232))
                {
                    float minX = ResourceLoader.GetSingle(297236);
                    float maxX = ResourceLoader.GetSingle(297240);
                    float minY = ResourceLoader.GetSingle(297244);
                    float maxY = ResourceLoader.GetSingle(297248);
                    PointF point;
                    List<PointF>.Enumerator enumerator = points.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            point = enumerator.Current;
                            minX = Math.Min(minX, point.X);
                            maxX = Math.Max(maxX, point.X);
                            minY = Math.Min(minY, point.Y);
                            maxY = Math.Max(maxY, point.Y);
                        }
                    }
                    finally { enumerator.Dispose(); }
                    magnitude = Math.Max(maxX - minX, maxY - minY);
                }
                return magnitude;
            }
        }
    }
    internal sealed class ElementRegistry
    {
        private Dictionary<System.Int32, ChartElement> elements = new Dictionary<System.Int32, ChartElement>();
    }
    
    internal sealed class ReportCodes
    {
        public const System.String PercentText = "%";
        public const System.Char PercentChar = '%';
        public const String StarText = "*";
        public const Char StarChar = '*';
        public const String AdCode = "AD";
        public const System.String AmCode = "AM";
        public const System.String AsCode = "AS";
        public const System.String FsCode = "FS";
        public const System.String MiCode = "MI";
        public const String MoCode = "MO";
        public const String OfCode = "OF";
        public const String SfCode = "SF";
        public const System.String InCode = "IN";
        public const System.String IjCode = "IJ";
        public const String IoCode = "IO";
        public const String IpCode = "IP";
        public const String IrCode = "IR";
        public const System.String PfCode = "PF";
        public const System.String KoCode = "KO";
        public const System.String LnCode = "LN";
        public const System.String LpCode = "LP";
        public const System.String SrCode = "SR";
        public const String RoCode = "RO";

        private ChartSettings settings = new ChartSettings();
        private List<CodeEntry> entries = new List<CodeEntry>();
    }
    
    internal abstract class CodeEntry
    {
        private string code = "";
        private string text = "";

        private int sortOrder;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public int SortOrder
        {
            get { return sortOrder; }
        }

        public CodeEntry(string code, string text, int sortOrder)
        {
            this.code = code;
            this.text = text;
            this.sortOrder = sortOrder;
        }

        public abstract Int32 Parse(String line, ChartSettings settings);
    }
    internal sealed class StandardCodeEntry : CodeEntry
    {
        public StandardCodeEntry(string code, string text, int sortOrder)
            : base(code, text, sortOrder)
        {
        }
    }

    internal sealed class ChartSettings
    {
        public const Toggle DefaultAxis = default(Toggle);
        public const OnOff DefaultScale = default(OnOff);
        public const System.Int32 DefaultColumns = 2;
        public const System.Int32 DefaultRows = 2;
        public const System.Int32 DefaultMargin = 3;
        public const System.Int32 DefaultPadding = 3;
        public const System.Int32 DefaultOffset = 2;
        public const System.Int32 DefaultGap = 2;
        public const System.Int32 DefaultDivisions = 2;
        public const System.Int32 DefaultPrecision = 2;
        public const Switch DefaultAlignment = default(Switch);
        public const Lock DefaultPosition = default(Lock);

        private Int32 mode;
        private Single width;
        private Single height;
        private GCodeDefinitions.Units color;
        private Toggle axis;
        private OnOff scale;
        private Int32 columns = ResourceLoader.GetInt32(299040);
        private Int32 rows = ResourceLoader.GetInt32(299044);
        private Int32 margin = ResourceLoader.GetInt32(299048);
        private Int32 padding = ResourceLoader.GetInt32(299052);
        private Int32 offset = ResourceLoader.GetInt32(299056);
        private Int32 gap = ResourceLoader.GetInt32(299060);
        private Int32 divisions = ResourceLoader.GetInt32(299064);
        private Int32 precision = ResourceLoader.GetInt32(299068);
        private Single minValue;
        private Single maxValue;
        private Single lineWidth = ResourceLoader.GetSingle(299072);
        private Single pointSize = ResourceLoader.GetSingle(299076);
        private Boolean showLegend;
        private Boolean showGrid;
        private Single originX;
        private Single originY;
        private Single rotation;
        private Switch alignment;
        private Lock position;
        private Boolean visible;
        private Polarity style;
        private Priority font;
        private Boolean enabled;
        private ChartElement root;
        private Series current;
        private Dictionary<System.String, GroupElement> groupsByName = new Dictionary<System.String, GroupElement>();
        private ElementRegistry registry = new ElementRegistry();
        private List<Series> series = new List<Series>();
        private List<Series> labels = new List<Series>();
        private List<Series> markers = new List<Series>();
        private Single left = ResourceLoader.GetSingle(299080);
        private Single top = ResourceLoader.GetSingle(299084);
        private Single right = ResourceLoader.GetSingle(299088);
        private Single bottom = ResourceLoader.GetSingle(299092);

        public Int32 Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public GCodeDefinitions.Units Color
        {
            get { return color; }
            set { color = value; }
        }

        public Toggle Axis
        {
            get { return axis; }
            set { axis = value; }
        }

        public OnOff Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        public Int32 Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public Int32 Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        public Int32 Margin
        {
            get { return margin; }
            set { margin = value; }
        }

        public Int32 Padding
        {
            get { return padding; }
            set { padding = value; }
        }

        public Int32 Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public Int32 Gap
        {
            get { return gap; }
            set { gap = value; }
        }

        public Int32 Divisions
        {
            get { return divisions; }
            set { divisions = value; }
        }

        public Int32 Precision
        {
            get { return precision; }
            set { precision = value; }
        }

        public Single MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public Single MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public Single LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }

        public Single PointSize
        {
            get { return pointSize; }
            set { pointSize = value; }
        }

        public Boolean ShowLegend
        {
            get { return showLegend; }
            set { showLegend = value; }
        }

        public Boolean ShowGrid
        {
            get { return showGrid; }
            set { showGrid = value; }
        }

        public Single OriginX
        {
            get { return originX; }
            set { originX = value; }
        }

        public Single OriginY
        {
            get { return originY; }
            set { originY = value; }
        }

        public Single Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        public Switch Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        public Lock Position
        {
            get { return position; }
            set { position = value; }
        }

        public Boolean Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public Polarity Style
        {
            get { return style; }
            set { style = value; }
        }

        public Priority Font
        {
            get { return font; }
            set { font = value; }
        }

        public Boolean Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public Single Left
        {
            get { return left; }
            set { left = value; }
        }

        public Single Top
        {
            get { return top; }
            set { top = value; }
        }

        public Single Right
        {
            get { return right; }
            set { right = value; }
        }

        public Single Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }

        public ChartElement Root
        {
            get { return root; }
            set { root = value; }
        }

        public Series Current
        {
            get { return current; }
            set { current = value; }
        }

        public Dictionary<String, GroupElement> GroupsByName
        {
            get { return groupsByName; }
            set { groupsByName = value; }
        }

        public ElementRegistry Registry
        {
            get { return registry; }
            set { registry = value; }
        }

        public List<Series> Series
        {
            get { return series; }
            set { series = value; }
        }

        public List<Series> Labels
        {
            get { return labels; }
            set { labels = value; }
        }

        public List<Series> Markers
        {
            get { return markers; }
            set { markers = value; }
        }

        public Single Width
        {
            get { return width; }
            set { width = value; }
        }

        public Single Height
        {
            get { return height; }
            set { height = value; }
        }
    }

    internal sealed class Series
    {
        private List<System.Drawing.PointF> points = new List<System.Drawing.PointF>();
        private ChartElement owner;
        private System.Boolean isSelected;
        private static Comparison<System.Drawing.PointF> firstComparison;
        private static Comparison<System.Drawing.PointF> secondComparison;

        public List<System.Drawing.PointF> Points
        { get { return points; } }

        public ChartElement Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public System.Boolean IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        public Series()
        {
        }

        public Series(ChartElement owner)
        {
            this.owner = owner;
        }
    }
  
    internal sealed class ChartDocument
    {
        public const System.Double PixelSize = 0.025;
        public const System.Int32 ImageWidth = 1016;
        public const System.Int32 ImageHeight = 720;
        public const System.Double PointScale = 1.4111111111111112;
        public const System.Int32 HalfIntensity = 127;
        public const System.Int32 MaxIntensity = 255;
        public const System.Double AngleStep = 0.08726646259971647;
        public const System.Double FullCircle = 6.283185307179586;
        public const Int32 MaxLines = 1200;
        private System.String title = "";
        private System.String description = "";
        private System.String fileName = "";
        private System.IO.Stream stream;
        private ItemKind itemKind;
        private ProfileList renderer;
        private Boolean isOpen;
        private Boolean isDirty;
        private Boolean autoScale = true;
        private PointList currentPoints = new PointList();
        private PointList previousPoints = new PointList();
        private List<Double> values = new List<Double>();
        private ChartCanvas canvas;
        private Int32 lineNumber;
        private Int32 itemCount;
        private Boolean isAbsolute;
        private Boolean isMetric;
        private Boolean isActive;
        private Vector3 offset = Vector3.Origin;
        private Vector3 lastPosition = Vector3.Origin;
        private Vector3 startPosition = Vector3.Origin;
        private Vector3 endPosition = Vector3.Origin;
        private Vector3 position;
        private Vector3 scale = new Vector3(0.025, 0.025, 1d, default(GCodeDefinitions.Units));
        private Vector3 minimum;
        private Vector3 maximum;
        private Byte[] buffer = new Byte[8192];
        private int bufferLength;
        private int bufferPosition;
        private Boolean endOfStream;
        private Boolean hasError;

        public ProfileList Renderer
        {
            get { return renderer; }
        }
        public ChartCanvas Canvas
        {
            get { return canvas; }
            set { canvas = value; }
        }


        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ChartDocument()
        {
            renderer = new ProfileList(this);
        }

        public sealed class PointList : List<Vector3>
        {
        }

        public enum ItemKind
        {
            None = 0,
            Header = 1,
            Comment = 2,
            Move = 3,
            Line = 4,
            Arc = 5,
            Circle = 6,
            Rectangle = 7,
            Ellipse = 8,
            Polyline = 9,
            Polygon = 10,
            Text = 11,
            Image = 12,
            Fill = 13,
            Hatch = 14,
            Group = 15,
            Layer = 16,
            Marker = 17,
            Dwell = 18,
            Parameter = 19,
            End = 20
        }
        
        public enum NodeKind
        {
            Label = 0,
            Link = 1,
            Point = 2,
            Text = 3,
            Shape = 4,
            Node = 5,
            Group = 6,
            List = 7,
            Collection = 8,
            Value = 9,
            Range = 10
        }
        
        public enum LineStyle
        {
            Solid = 0,
            Dashed = 1,
            Dotted = 2,
            DashDot = 3,
            DashDotDot = 4,
            Custom = 5,
            Hidden = 6
        }
        
        public struct ColorStyle
        {
            public Color Color;
            public ChartDocument.LineStyle Style;
            public Double Width;
        }
        
        public enum FillStyle
        {
            None = 0,
            Solid = 1,
            Square = 2,
            Cross = 3,
            Circle = 4
        }
        
        public struct ColorMarker
        {
            public Color Color;
            public ChartDocument.FillStyle Fill;
            public Int32 Size;
        }
    }

    internal class ChartNode
    {
        protected String name;
        protected ChartDocument.NodeKind kind;
        protected Vector3 first;
        protected Vector3 second;
        protected Int32 index;

        public String Name
        {
            get { return name; }
        }

        public ChartDocument.NodeKind Kind
        {
            get { return kind; }
        }

        public Vector3 First
        {
            get { return first; }
        }

        public Vector3 Second
        {
            get { return second; }
        }

        public Int32 Index
        {
            get { return index; }
        }

        public ChartNode(String name, Int32 index)
        {
            this.name = name;
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299664);
            this.index = index;
        }
    }
    
    internal sealed class ListNode : ChartNode
    {
        protected ChartDocument.PointList items;

        public ChartDocument.PointList Items
        {
            get { return items; }
        }

        public ListNode(String name, Int32 index)
            : base(name, index)
        {
            items = new ChartDocument.PointList();
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299692);
        }
    }
    
    internal sealed class CollectionNode : ChartNode
    {
        protected ChartDocument.PointList entries;

        public ChartDocument.PointList Entries
        {
            get { return entries; }
        }

        public CollectionNode(String name, Int32 index)
            : base(name, index)
        {
            entries = new ChartDocument.PointList();
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299704);
        }
    }
    
    internal sealed class ValueNode : ChartNode
    {
        private Double value;
        private Vector3 bounds;

        public Double Value
        {
            get { return value; }
        }

        public Vector3 Bounds
        {
            get { return bounds; }
        }

        public ValueNode(String name, Int32 index)
            : base(name, index)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299720);
        }
    }
    
    internal sealed class RangeNode : ChartNode
    {
        private Double span;
        private Vector3 extent;
        private Int32 count;

        public Double Span
        {
            get { return span; }
        }

        public Vector3 Extent
        {
            get { return extent; }
        }

        public Int32 Count
        {
            get { return count; }
        }

        public RangeNode(String name, Int32 index)
            : base(name, index)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299800);
        }
    }
    
    internal sealed class LinkNode : ChartNode
    {
        public LinkNode(Int32 index, Vector3 start, Vector3 end)
            : base(null, index)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299804);
            first = Vector3.Difference(end, start);
            second = Vector3.Difference(end, start);
        }
    }
    
    internal sealed class TextNode : ChartNode
    {
        public TextNode(String name, Int32 index)
            : base(name, index)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299808);
        }
    }

    internal sealed class LabelNode : ChartNode
    {
        public LabelNode(String name, Int32 index)
            : base(name, index)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299812);
        }
    }
}
