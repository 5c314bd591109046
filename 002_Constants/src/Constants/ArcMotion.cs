/*
 * Describes one arc move in one of three planes and derives path points, direction vectors,
 * subdivisions and chord geometry from it. The inputs are the center, the start and end offsets,
 * the angles in radians, and StartTangent, which Move2 prints as the radius. The offsets, angles
 * and tangents have only getters here and are filled elsewhere in the partial class or in Move.
 * Results are built as in-plane first, second and depth terms and mapped to machine axes by
 * ToPlaneVector according to Plane. The letter and name properties give the matching G-code
 * letters for the same plane. Subdivision reads the interpolation tolerance from
 * DefaultUnits.Settings, so settings must be loaded first.
 */
using System;

namespace Constants {
	internal sealed partial class ArcMotion : Move {
		public const int DefaultSteps = 36;

		private int index;

		private GCodeDefinitions.Plane plane;

		/// <summary>
		/// Signed turn direction. Its sign decides which way the path, bounds and subdivision
		/// calculations turn, and its value multiplies the center offsets.
		/// </summary>
		protected sbyte direction;

		protected Length centerX;

		protected Length centerY;

		protected bool isHelical;

		protected Length startOffsetX;

		protected Length endOffsetX;

		protected Length startOffsetY;

		protected Length endOffsetY;

		protected Length startOffsetZ;

		protected Length endOffsetZ;

		/// <summary>
		/// All angles are in radians. The Degrees properties convert them with 180/π.
		/// </summary>
		protected double startAngle;

		protected double endAngle;

		protected double sweepAngle;

		protected Length startTangent;

		protected Length endTangent;

		protected MachinePosition startPoint;

		protected MachinePosition endPoint;

		protected double leadX;

		protected double leadY;

		protected double leadZ;

		public ArcMotion() {
		}

		public int Index {
			get {
				return index;
			}
			set {
				index = value;
			}
		}

		public GCodeDefinitions.Plane Plane {
			get {
				return plane;
			}
			set {
				plane = value;
			}
		}

		public sbyte Direction {
			get {
				return direction;
			}
			set {
				direction = value;
			}
		}

		public Length CenterX {
			get {
				return centerX;
			}
			set {
				centerX = value;
			}
		}

		public Length CenterY {
			get {
				return centerY;
			}
			set {
				centerY = value;
			}
		}

		public bool IsHelical {
			get {
				return isHelical;
			}
			set {
				isHelical = value;
			}
		}

		public Length StartOffsetX {
			get {
				return startOffsetX;
			}
		}

		public Length EndOffsetX {
			get {
				return endOffsetX;
			}
		}

		public Length StartOffsetY {
			get {
				return startOffsetY;
			}
		}

		public Length EndOffsetY {
			get {
				return endOffsetY;
			}
		}

		public Length StartOffsetZ {
			get {
				return startOffsetZ;
			}
		}

		public Length EndOffsetZ {
			get {
				return endOffsetZ;
			}
		}

		public double StartAngle {
			get {
				return startAngle;
			}
		}

		public double StartAngleDegrees {
			get {
				return startAngle * 180.0 / 3.141592653589793;
			}
		}

		public double EndAngle {
			get {
				return endAngle;
			}
		}

		public double EndAngleDegrees {
			get {
				return endAngle * 180.0 / 3.141592653589793;
			}
		}

		public double SweepAngle {
			get {
				return sweepAngle;
			}
		}

		public double SweepAngleDegrees {
			get {
				return sweepAngle * 180.0 / 3.141592653589793;
			}
		}

		public Length StartTangent {
			get {
				return startTangent;
			}
		}

		public Length EndTangent {
			get {
				return endTangent;
			}
		}

		public MachinePosition StartPoint {
			get {
				return startPoint;
			}
		}

		public MachinePosition EndPoint {
			get {
				return endPoint;
			}
		}

		/// <summary>
		/// Takes the point a 1/sweepAngle fraction of the way from StartPosition toward
		/// EndPosition. It adds an in-plane offset from the center, measured at the start offsets
		/// and scaled by direction, and a depth advanced by the same fraction.
		/// </summary>
		public MachinePosition ForwardPath {
			get {
				Length firstPart = Length.Add(Length.Multiply(direction, Length.Subtract(centerX, startOffsetX)),
				                              startOffsetY);
				Length secondPart = Length.Add(Length.Multiply(direction, Length.Subtract(centerY, startOffsetY)),
				                               startOffsetX);
				Length depthPart = Length.Add(startOffsetZ, Length.Divide(Length.Subtract(endOffsetZ, startOffsetZ), sweepAngle));
				MachinePosition result = MachinePosition.Add(startPosition,
				                                             MachinePosition.Divide(MachinePosition.Subtract(endPosition, startPosition),
				                                                                 sweepAngle));
				result.Add(ToPlaneVector(Plane, secondPart, firstPart, depthPart));
				return result;
			}
		}

		/// <summary>
		/// Mirror of ForwardPath measured from the end. It uses the end offsets and the opposite
		/// direction, and steps back from EndPosition by the same fraction.
		/// </summary>
		public MachinePosition ReversePath {
			get {
				Length firstPart = Length.Add(Length.Multiply(-direction, Length.Subtract(centerX, endOffsetX)),
				                              endOffsetY);
				Length secondPart = Length.Add(Length.Multiply(-direction, Length.Subtract(centerY, endOffsetY)),
				                               endOffsetX);
				Length depthPart = Length.Subtract(endOffsetZ, Length.Divide(Length.Subtract(endOffsetZ, startOffsetZ), sweepAngle));
				MachinePosition result = MachinePosition.Subtract(endPosition,
				                                             MachinePosition.Divide(MachinePosition.Subtract(endPosition, startPosition),
				                                                                 sweepAngle));
				result.Add(ToPlaneVector(Plane, secondPart, firstPart, depthPart));
				return result;
			}
		}

		/// <summary>
		/// Differences are rounded to 8 decimals, so tiny noise counts as exactly zero. A component
		/// that comes out zero is replaced by the negated difference on the other axis, without the
		/// direction factor. Example: center minus start = (0, 5) makes first zero, so first
		/// becomes −5.
		/// </summary>
		public Vector3 ForwardBounds {
			get {
				Length first = Length.Multiply(direction, Length.Round(Length.Subtract(centerX, startOffsetX), 8));
				Length second = Length.Multiply(direction, Length.Negate(Length.Round(Length.Subtract(centerY, startOffsetY), 8)));
				if ((double) first == 0.0) {
					first = Length.Negate(Length.Round(Length.Subtract(centerY, startOffsetY), 8));
				}
				if ((double) second == 0.0) {
					second = Length.Negate(Length.Round(Length.Subtract(centerX, startOffsetX), 8));
				}
				Length depth;
				// A zero sweep yields a unitless zero depth instead of dividing by zero.
				if (sweepAngle != 0.0) {
					depth = Length.Divide(Length.Negate(Length.Round(Length.Subtract(endOffsetZ, startOffsetZ), 8)), sweepAngle);
				} else {
					depth = new Length(0.0, GCodeDefinitions.Units.None);
				}
				return ToPlaneVector(Plane, second, first, depth);
			}
		}

		/// <summary>
		/// Same scheme as ForwardBounds but at the end offsets. The replacement components and the
		/// depth are taken without negation.
		/// </summary>
		public Vector3 ReverseBounds {
			get {
				Length first = Length.Multiply(direction, Length.Round(Length.Subtract(centerX, endOffsetX), 8));
				Length second = Length.Multiply(direction, Length.Negate(Length.Round(Length.Subtract(centerY, endOffsetY), 8)));
				if ((double) first == 0.0) {
					first = Length.Round(Length.Subtract(centerY, endOffsetY), 8);
				}
				if ((double) second == 0.0) {
					second = Length.Round(Length.Subtract(centerX, endOffsetX), 8);
				}
				Length depth;
				if (sweepAngle != 0.0) {
					depth = Length.Divide(Length.Round(Length.Subtract(endOffsetZ, startOffsetZ), 8), sweepAngle);
				} else {
					depth = new Length(0.0, GCodeDefinitions.Units.None);
				}
				return ToPlaneVector(Plane, second, first, depth);
			}
		}

		public PositionList ForwardSubdivision {
			get {
				// A tolerance of zero or less falls back to 0.1 mm.
				double tolerance = DefaultUnits.Settings.InterpolationTolerance.ConvertTo(GCodeDefinitions.Units.Millimeters).Value;
				if (tolerance <= 0.0) {
					tolerance = 0.1;
				}
				// The first estimate is one step per 0.41887902047863906 rad (24 degrees) of
				// sweep, truncated. A negative sweep gives a negative estimate, which the later
				// Max discards.
				var steps = (int) Math.Truncate(SweepAngle / 0.41887902047863906);
				// stepAngle is the θ for which |StartTangent|·(1 − cos θ) equals the tolerance,
				// both in millimetres. Example: tolerance 0.1 and tangent 10 give acos(0.99) ≈
				// 0.1415 rad.
				double stepAngle = Math.Acos(1.0 - tolerance /
				                             Math.Abs((double) startTangent.ConvertTo(GCodeDefinitions.Units.Millimeters)));
				// The larger estimate wins, with a minimum of 1. Example: a sweep of π/2 gives 3
				// from the 24-degree rule and ceil(1.5708/0.1415) = 12 from the tolerance rule, so
				// steps is 12.
				steps = Math.Max(steps, Math.Max((int) Math.Ceiling(Math.Abs(sweepAngle) / stepAngle), 1));
				// With two points or fewer the arc is produced as just its end position.
				if (steps <= 2) {
					return PositionList.Interpolate(EndPosition, MachinePosition.Zero);
				}
				// Steps are spread over steps − 1 intervals so the first and last points fall on
				// the arc ends. In the example angleStep = ±1.5708/11 ≈ 0.1428 rad, with the sign
				// taken from Direction.
				double angleStep = Math.Sign(Direction) * (SweepAngle / (steps - 1));
				double depthStep = (double) Length.Divide(Length.Subtract(EndOffsetZ, StartOffsetZ), steps - 1);
				MachinePosition positionStep = MachinePosition.Divide(MachinePosition.Subtract(EndPosition, StartPosition),
				                                                   steps - 1);
				return PositionList.Interpolate(this, 1.0, MachinePosition.Zero, false, angleStep, depthStep,
				                        positionStep);
			}
		}

		/// <summary>
		/// Uses the same step count as ForwardSubdivision. With two points or fewer it yields
		/// StartPosition; otherwise it asks Interpolate for steps − 2 points with the reverse flag
		/// set.
		/// </summary>
		public PositionList ReverseSubdivision {
			get {
				double tolerance = DefaultUnits.Settings.InterpolationTolerance.ConvertTo(GCodeDefinitions.Units.Millimeters).Value;
				if (tolerance <= 0.0) {
					tolerance = 0.1;
				}
				var steps = (int) Math.Truncate(SweepAngle / 0.41887902047863906);
				double stepAngle = Math.Acos(1.0 - tolerance /
				                             Math.Abs((double) startTangent.ConvertTo(GCodeDefinitions.Units.Millimeters)));
				steps = Math.Max(steps, Math.Max((int) Math.Ceiling(Math.Abs(sweepAngle) / stepAngle), 1));
				if (steps <= 2) {
					return PositionList.Interpolate(StartPosition, MachinePosition.Zero);
				}
				double angleStep = Math.Sign(Direction) * (SweepAngle / (steps - 1));
				double depthStep = (double) Length.Divide(Length.Subtract(EndOffsetZ, StartOffsetZ), steps - 1);
				MachinePosition positionStep = MachinePosition.Divide(MachinePosition.Subtract(EndPosition, StartPosition),
				                                                   steps - 1);
				return PositionList.Interpolate(this, steps - 2, MachinePosition.Zero, true, angleStep,
				                        depthStep, positionStep);
			}
		}

		/// <summary>
		/// Straight-line distance between the start and end offsets, in EndOffsetX's units.
		/// Example: offsets (0,0,0) and (3,4,0) give 5.
		/// </summary>
		public Length SegmentLength {
			get {
				var length = Math.Sqrt(Math.Pow((double) Length.Subtract(EndOffsetX, StartOffsetX), 2.0)
				                       + Math.Pow((double) Length.Subtract(EndOffsetY, StartOffsetY), 2.0) +
				                       Math.Pow((double) Length.Subtract(EndOffsetZ, StartOffsetZ), 2.0));
				return new Length(length, EndOffsetX.Units);
			}
		}

		/// <summary>
		/// Midpoint of the start and end offsets, in EndOffsetX's units.
		/// </summary>
		public Vector3 SegmentVector {
			get {
				return new Vector3((double) Length.Divide(Length.Add(EndOffsetX, StartOffsetX), 2.0),
				                   (double) Length.Divide(Length.Add(EndOffsetY, StartOffsetY), 2.0),
				                   (double) Length.Divide(Length.Add(EndOffsetZ, StartOffsetZ), 2.0),
				                   EndOffsetX.Units);
			}
		}

		/// <summary>
		/// Chord direction of the XY offsets as an atan2 angle in radians, between −π and π, stored
		/// in a Length carrying EndOffsetX's units.
		/// </summary>
		public Length ChordAngle {
			get {
				return new Length(Math.Atan2((double) Length.Subtract(EndOffsetY, StartOffsetY),
				                             (double) Length.Subtract(EndOffsetX, StartOffsetX)), EndOffsetX.Units);
			}
		}

		/// <summary>
		/// Distance from the chord midpoint to the center, sqrt(r² − (chord/2)²) with r =
		/// StartTangent. Example: r = 5 and chord 8 give 3. A chord longer than 2r gives NaN from
		/// Math.Sqrt.
		/// </summary>
		public Length CenterOffset {
			get {
				return new Length(Math.Sqrt(Math.Pow((double) StartTangent, 2.0)
				                            - Math.Pow((double) Length.Divide(SegmentLength, 2.0), 2.0)),
				                  EndOffsetX.Units);
			}
		}

		/// <summary>
		/// Divides the gap between centerX and the chord midpoint's X by −sin(ChordAngle) and adds
		/// |StartTangent| signed against Direction. The sum is then scaled by half the chord
		/// length.
		/// </summary>
		public Length CenterDisplacement {
			get {
				var displacement = (
					(double) (
						Length.Divide(Length.Subtract(centerX, SegmentVector.X), -System.Math.Sin((double) ChordAngle)))
						+ -Math.Sign(Direction) * Math.Abs((double) StartTangent))
					* (double) Length.Divide(SegmentLength, 2.0);
				return new Length(displacement, EndOffsetX.Units);
			}
		}

		public string OffsetLetterI {
			get {
				switch (plane) {
					case GCodeDefinitions.Plane.XY:
						return "I";
					case GCodeDefinitions.Plane.YZ:
						return "J";
					case GCodeDefinitions.Plane.ZX:
						return "K";
					default:
						return "I";
				}
			}
		}

		public string OffsetLetterJ {
			get {
				switch (plane) {
					case GCodeDefinitions.Plane.XY:
						return "J";
					case GCodeDefinitions.Plane.YZ:
						return "K";
					case GCodeDefinitions.Plane.ZX:
						return "I";
					default:
						return "J";
				}
			}
		}

		/// <summary>
		/// Axis names rotate the same way: XY gives X, Y, Z; YZ gives Y, Z, X; ZX gives Z, X, Y.
		/// Other values fall back to X, Y, Z.
		/// </summary>
		public string FirstCoordinateName {
			get {
				switch (plane) {
					case GCodeDefinitions.Plane.XY:
						return "X";
					case GCodeDefinitions.Plane.YZ:
						return "Y";
					case GCodeDefinitions.Plane.ZX:
						return "Z";
					default:
						return "X";
				}
			}
		}

		public string SecondCoordinateName {
			get {
				switch (plane) {
					case GCodeDefinitions.Plane.XY:
						return "Y";
					case GCodeDefinitions.Plane.YZ:
						return "Z";
					case GCodeDefinitions.Plane.ZX:
						return "X";
					default:
						return "Y";
				}
			}
		}

		public string ThirdCoordinateName {
			get {
				switch (plane) {
					case GCodeDefinitions.Plane.XY:
						return "Z";
					case GCodeDefinitions.Plane.YZ:
						return "X";
					case GCodeDefinitions.Plane.ZX:
						return "Y";
					default:
						return "Z";
				}
			}
		}

		/// <summary>
		/// The lead values have no setters here, so only code with field access writes them.
		/// </summary>
		public double LeadX {
			get {
				return leadX;
			}
		}

		public double LeadY {
			get {
				return leadY;
			}
		}

		public double LeadZ {
			get {
				return leadZ;
			}
		}
	}
}
