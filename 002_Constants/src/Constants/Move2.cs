/*
 * One program command. It has a CommandCode Kind, an optional target operation whose runtime type
 * decides which As accessor is non-null, lazily created display options, and public fields for
 * line, tool, axis and position. The classification properties test Kind. IsPause and IsPositional
 * also read DefaultUnits.Settings, so their answers change with the tool-change settings. Equality
 * and hashing are by reference, so two commands with equal fields are still distinct keys.
 */
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Constants {
	internal sealed class Move2 {
		/// <summary>
		/// One shared instance, so changing its fields changes them for every user of Empty.
		/// </summary>
		public static readonly Move2 Empty = new Move2();

		protected EditOperation target;

		protected ShapeStyle options;

		public bool isModal;

		public int lineNumber;

		public int sequence;

		public int priority;

		public AlarmEntry feedSource;

		public int toolNumber;

		private GCodeDefinitions.CommandCode kind;

		public GCodeDefinitions.AXIS axis;

		public MachinePosition path;

		public Move2() {
		}

		public EditOperation Target {
			get { return target; }
			set { target = value; }
		}

		/// <summary>
		/// Each As accessor casts Target and returns null when Target is not that type. ArcMotion
		/// derives from Move, so an arc target makes both AsFeedMove and AsArcMove non-null.
		/// </summary>
		public Move AsFeedMove {
			get { return this.Target as Move; }
		}

		public ArcMotion AsArcMove {
			get { return this.Target as ArcMotion; }
		}

		public GridOperation AsGridOperation {
			get { return this.Target as GridOperation; }
		}

		public RouteOperation AsRouteOperation {
			get { return this.Target as RouteOperation; }
		}

		public ConnectOperation AsConnectOperation {
			get { return this.Target as ConnectOperation; }
		}

		public ValueOperation AsValueOperation {
			get { return this.Target as ValueOperation; }
		}

		/// <summary>
		/// Never returns null: a null field, including one set through the setter, is replaced by a
		/// new ShapeStyle on read.
		/// </summary>
		public ShapeStyle Options {
			get {
				if (options == null) {
					options = new ShapeStyle();
				}
				return options;
			}
			set {
				options = value;
			}
		}

		public bool IsMotion {
			get {
				return this.Kind == GCodeDefinitions.CommandCode.TRAVERSE_STRAIGHT || this.Kind == GCodeDefinitions.CommandCode.FEED_STRAIGHT ||
				       this.Kind == GCodeDefinitions.CommandCode.FEED_ARC;
			}
		}

		public bool IsStraight {
			get { return this.Kind == GCodeDefinitions.CommandCode.TRAVERSE_STRAIGHT || this.Kind == GCodeDefinitions.CommandCode.FEED_STRAIGHT; }
		}

		public bool IsArc {
			get { return this.Kind == GCodeDefinitions.CommandCode.FEED_ARC; }
		}

		public bool IsFeedStraight {
			get { return this.Kind == GCodeDefinitions.CommandCode.FEED_STRAIGHT; }
		}

		public bool IsTraverse {
			get { return this.Kind == GCodeDefinitions.CommandCode.TRAVERSE_STRAIGHT; }
		}

		public bool IsFeed {
			get { return this.Kind == GCodeDefinitions.CommandCode.FEED_STRAIGHT || this.Kind == GCodeDefinitions.CommandCode.FEED_ARC; }
		}

		public bool IsSetOutput {
			get {
				return this.Kind == GCodeDefinitions.CommandCode.SET_OUTPUT || this.Kind == GCodeDefinitions.CommandCode.SET_OUTPUT_EXT ||
				       this.Kind == GCodeDefinitions.CommandCode.SET_OUTPUT_TX || this.Kind == GCodeDefinitions.CommandCode.SET_OUTPUT_I2C;
			}
		}

		/// <summary>
		/// &amp;&amp; binds tighter than ||, so PROGRAM_PAUSE and MESSAGE always count. CHANGE_TOOL
		/// counts only when either tool-change pause setting is on.
		/// </summary>
		public bool IsPause {
			get { return Kind == GCodeDefinitions.CommandCode.PROGRAM_PAUSE || Kind == GCodeDefinitions.CommandCode.MESSAGE || Kind == GCodeDefinitions.CommandCode.CHANGE_TOOL
				     && (DefaultUnits.Settings.ToolChange_Pause || DefaultUnits.Settings.ToolChange_PauseSpindle); }
		}

		public bool IsToolChange {
			get { return Kind == GCodeDefinitions.CommandCode.CHANGE_TOOL; }
		}

		/// <summary>
		/// Motion, offset, homing and position commands always count. By the same precedence,
		/// CHANGE_TOOL counts only when a tool-change position is set.
		/// </summary>
		public bool IsPositional {
			get {
				return this.Kind == GCodeDefinitions.CommandCode.TRAVERSE_STRAIGHT || this.Kind == GCodeDefinitions.CommandCode.FEED_STRAIGHT ||
				       this.Kind == GCodeDefinitions.CommandCode.FEED_ARC || this.Kind == GCodeDefinitions.CommandCode.SET_OFFSET ||
				       this.Kind == GCodeDefinitions.CommandCode.MEASURE_OFFSET || this.Kind == GCodeDefinitions.CommandCode.HOME_AXES ||
				       this.Kind == GCodeDefinitions.CommandCode.SET_POSITION || this.Kind == GCodeDefinitions.CommandCode.SET_ORIGIN_OFFSET ||
				       this.Kind == GCodeDefinitions.CommandCode.SET_AXIS_OFFSET || this.Kind == GCodeDefinitions.CommandCode.SET_COORDINATE_OFFSET ||
				       this.Kind == GCodeDefinitions.CommandCode.CHANGE_TOOL && DefaultUnits.Settings.ToolChange_Pos != ToolChangePosition.NotSet;
			}
		}

		public GCodeDefinitions.CommandCode Kind {
			get { return kind; }
			// Setting Kind drops the label. A labeled Options is replaced by its Clone() and the
			// label is cleared on that result, so the ShapeStyle held before is not edited here.
			// Reading Options here also creates one if none exists.
			set {
				kind = value;
				if (Options.label != null) {
					this.Options = this.Options.Clone();
					this.Options.label = null;
				}
			}
		}

		/// <summary>
		/// Uses the identity hash so it agrees with the reference Equals below, even when fields
		/// change while the command sits in a hash table.
		/// </summary>
		public override int GetHashCode() {
			return RuntimeHelpers.GetHashCode(this);
		}

		public override bool Equals(object obj) {
			return ReferenceEquals(this, obj);
		}

		public override string ToString() {
			var text = Kind.ToString();
			// The arc test comes before the plain-move test because an arc is also a Move. Its
			// endpoints are read through AsFeedMove, only XYZ are printed, and the radius comes
			// from StartTangent in millimetres.
			if (AsArcMove != null) {
				text = text + "   p1:" + string.Format(CultureInfo.InvariantCulture, "X{0:0.00} Y{1:0.00} Z{2:0.00}",
				                                       AsFeedMove.StartPosition.X, AsFeedMove.StartPosition.Y,
				                                       AsFeedMove.StartPosition.Z);
				text = text + "   p2:" + string.Format(CultureInfo.InvariantCulture, "X{0:0.00} Y{1:0.00} Z{2:0.00}",
				                                       AsFeedMove.EndPosition.X, AsFeedMove.EndPosition.Y,
				                                       AsFeedMove.EndPosition.Z);
				// This number is formatted with the current culture, unlike the invariant formats
				// around it.
				text = text + "   r:" +
				       AsArcMove.StartTangent.ConvertTo(GCodeDefinitions.Units.Millimeters).Value.ToString("#0.00");
			} else if (AsFeedMove != null) {
				// Straight moves print all nine axes for both ends.
				text = text + "   p1:" + string.Format(CultureInfo.InvariantCulture,
				                                       "X{0:0.00} Y{1:0.00} Z{2:0.00} A{3:0.00} B{4:0.00} C{5:0.00} U{6:0.00} V{7:0.00} W{8:0.00}",
				                                       AsFeedMove.StartPosition.X, AsFeedMove.StartPosition.Y,
				                                       AsFeedMove.StartPosition.Z, AsFeedMove.StartPosition.A,
				                                       AsFeedMove.StartPosition.B, AsFeedMove.StartPosition.C,
				                                       AsFeedMove.StartPosition.U, AsFeedMove.StartPosition.V,
				                                       AsFeedMove.StartPosition.W);
				text = text + "   p2:" + string.Format(CultureInfo.InvariantCulture,
				                                       "X{0:0.00} Y{1:0.00} Z{2:0.00} A{3:0.00} B{4:0.00} C{5:0.00} U{6:0.00} V{7:0.00} W{8:0.00}",
				                                       AsFeedMove.EndPosition.X, AsFeedMove.EndPosition.Y,
				                                       AsFeedMove.EndPosition.Z, AsFeedMove.EndPosition.A,
				                                       AsFeedMove.EndPosition.B, AsFeedMove.EndPosition.C,
				                                       AsFeedMove.EndPosition.U, AsFeedMove.EndPosition.V,
				                                       AsFeedMove.EndPosition.W);
			} else if (IsMotion) {
				// A motion command without a target prints only the XYZ of its path field. Any
				// other command prints just its Kind.
				text = text + "   p:" + string.Format(CultureInfo.InvariantCulture, "X{0:0.00} Y{1:0.00} Z{2:0.00}",
				                                      path.X, path.Y, path.Z);
			}
			return text;
		}
	}
}
