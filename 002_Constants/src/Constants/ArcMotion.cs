using System;

namespace Constants {
	internal sealed partial class ArcMotion : Move {
		public const int DefaultSteps = 36;

		private int index;

		private GCodeDefinitions.Plane plane;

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

		public sbyte Direction2 {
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

		public MachinePosition ForwardPath {
			get {
				Length firstPart = Length.qbq(Length.qbr((double) direction, Length.qbq(Length.qbo(centerX, startOffsetX))),
				                              startOffsetY);
				Length secondPart = Length.qbq(Length.qbr((double) direction, Length.qbo(centerY, startOffsetY)),
				                               startOffsetX);
				Length depthPart = Length.qbq(startOffsetZ, Length.qbs(Length.qbo(endOffsetZ, startOffsetZ), sweepAngle));
				MachinePosition result = MachinePosition.pyu(startPosition,
				                                             MachinePosition.pzx(MachinePosition.pyq(endPosition, startPosition),
				                                                                 sweepAngle));
				result.pyu(ToPlaneVector(Plane, secondPart, firstPart, depthPart));
				return result;
			}
		}

		public MachinePosition ReversePath {
			get {
				Length firstPart = Length.qbq(Length.qbr((double) -direction, Length.qbq(Length.qbo(centerX, endOffsetX))),
				                              endOffsetY);
				Length secondPart = Length.qbq(Length.qbr((double) -direction, Length.qbo(centerY, endOffsetY)),
				                               endOffsetX);
				Length depthPart = Length.qbo(endOffsetZ, Length.qbs(Length.qbo(endOffsetZ, startOffsetZ), sweepAngle));
				MachinePosition result = MachinePosition.pyq(endPosition,
				                                             MachinePosition.pzx(MachinePosition.pyq(endPosition, startPosition),
				                                                                 sweepAngle));
				result.pyu(ToPlaneVector(Plane, secondPart, firstPart, depthPart));
				return result;
			}
		}

		public Vector3 ForwardBounds {
			get {
				Length first = Length.qbr(Length.qbr((double) direction, Length.qbq(Length.qbq(Length.qbo(centerX, startOffsetX), 8))));
				Length second = Length.qbr(Length.qbr((double) direction, Length.qbo(Length.qbq(Length.qbo(centerY, startOffsetY), 8))));
				if ((double) Length.qbq(first) == 0.0) {
					first = Length.qbr(Length.qbo(Length.qbq(Length.qbo(centerY, startOffsetY), 8)));
				}
				if ((double) Length.qbq(second) == 0.0) {
					second = Length.qbr(Length.qbo(Length.qbq(Length.qbo(centerX, startOffsetX), 8)));
				}
				Length depth;
				if (sweepAngle != 0.0) {
					depth = Length.qbr(Length.qbs(Length.qbo(Length.qbq(Length.qbo(endOffsetZ, startOffsetZ), 8)), sweepAngle));
				} else {
					depth = new Length(0.0, GCodeDefinitions.Units.None);
				}
				return ToPlaneVector(Plane, second, first, depth);
			}
		}

		public Vector3 ReverseBounds {
			get {
				Length first = Length.qbr(Length.qbr((double) direction, Length.qbq(Length.qbq(Length.qbo(centerX, endOffsetX), 8))));
				Length second = Length.qbr(Length.qbr((double) direction, Length.qbo(Length.qbq(Length.qbo(centerY, endOffsetY), 8))));
				if ((double) Length.qbq(first) == 0.0) {
					first = Length.qbr(Length.qbq(Length.qbq(Length.qbo(centerY, endOffsetY), 8)));
				}
				if ((double) Length.qbq(second) == 0.0) {
					second = Length.qbr(Length.qbq(Length.qbq(Length.qbo(centerX, endOffsetX), 8)));
				}
				Length depth;
				if (sweepAngle != 0.0) {
					depth = Length.qbr(Length.qbs(Length.qbq(Length.qbq(Length.qbo(endOffsetZ, startOffsetZ), 8)), sweepAngle));
				} else {
					depth = new Length(0.0, GCodeDefinitions.Units.None);
				}
				return ToPlaneVector(Plane, second, first, depth);
			}
		}

		public MachinePosition ForwardSubdivision {
			get {
				double tolerance = DefaultUnit.cfac.InterpolationTolerance.qbq(GCodeDefinitions.Units.Millimeters).Value;
				if (tolerance <= 0.0) {
					tolerance = 0.1;
				}
				var steps = (int) Math.Truncate(SweepAngle / 0.41887902047863906);
				double stepAngle = Math.Acos(1.0 - tolerance /
				                             Math.Abs((double) Length.qbq(startTangent.qbq(GCodeDefinitions.Units.Millimeters))));
				steps = Math.Max(steps, Math.Max((int) fpp.bohw(Math.Abs(sweepAngle) / stepAngle), 1));
				if (steps <= 2) {
					return PositionList.qff(EndPosition, MachinePosition.Zero, false, false);
				}
				double angleStep = fxi.boxl(Direction2) * (SweepAngle / (steps - 1));
				double depthStep = (double) Length.qbq(Length.qbs(Length.qbo(EndOffsetZ, StartOffsetZ), (double) (steps - 1)));
				MachinePosition positionStep = MachinePosition.pzx(MachinePosition.pyq(EndPosition, StartPosition),
				                                                   (double) (steps - 1));
				return PositionList.qff(this, 1.0, MachinePosition.Zero, false, false, false, angleStep, depthStep,
				                        positionStep);
			}
		}

		public MachinePosition ReverseSubdivision {
			get {
				double tolerance = DefaultUnit.cfac.InterpolationTolerance.qbq(GCodeDefinitions.Units.Millimeters).Value;
				if (tolerance <= 0.0) {
					tolerance = 0.1;
				}
				var steps = (int) Math.Truncate(SweepAngle / 0.41887902047863906);
				double stepAngle = Math.Acos(1.0 - tolerance /
				                             Math.Abs((double) Length.qbq(startTangent.qbq(GCodeDefinitions.Units.Millimeters))));
				steps = Math.Max(steps, Math.Max((int) fpp.bohw(Math.Abs(sweepAngle) / stepAngle), 1));
				if (steps <= 2) {
					return PositionList.qff(StartPosition, MachinePosition.Zero, false, false);
				}
				double angleStep = fxi.boxl(Direction2) * (SweepAngle / (steps - 1));
				double depthStep = (double) Length.qbq(Length.qbs(Length.qbo(EndOffsetZ, StartOffsetZ), (double) (steps - 1)));
				MachinePosition positionStep = MachinePosition.pzx(MachinePosition.pyq(EndPosition, StartPosition),
				                                                   (double) (steps - 1));
				return PositionList.qff(this, (double) (steps - 2), MachinePosition.Zero, false, false, false, angleStep,
				                        depthStep, positionStep);
			}
		}

		public Length SegmentLength {
			get {
				var length = Math.Sqrt(Math.Pow((double) Length.qbq(Length.qbo(EndOffsetX, StartOffsetX)), 2.0)
				                       + Math.Pow((double) Length.qbq(Length.qbo(EndOffsetY, StartOffsetY)), 2.0) +
				                       Math.Pow((double) Length.qbq(Length.qbo(EndOffsetZ, StartOffsetZ)), 2.0));
				return new Length(length, EndOffsetX.Units);
			}
		}

		public Vector3 SegmentVector {
			get {
				return new Vector3((double) Length.qbq(Length.qbs(Length.qbq(EndOffsetX, StartOffsetX), 2.0)),
				                   (double) Length.qbq(Length.qbs(Length.qbq(EndOffsetY, StartOffsetY), 2.0)),
				                   (double) Length.qbq(Length.qbs(Length.qbq(EndOffsetZ, StartOffsetZ), 2.0)),
				                   EndOffsetX.Units);
			}
		}

		public Length ChordAngle {
			get {
				return new Length(Math.Atan2((double) Length.qbq(Length.qbo(EndOffsetY, StartOffsetY)),
				                             (double) Length.qbq(Length.qbo(EndOffsetX, StartOffsetX))), EndOffsetX.Units);
			}
		}

		public Length CenterOffset {
			get {
				return new Length(Math.Sqrt(Math.Pow((double) Length.qbq(StartTangent), 2.0)
				                            - Math.Pow((double) Length.qbq(Length.qbs(SegmentLength, 2.0)), 2.0)),
				                  EndOffsetX.Units);
			}
		}

		public Length CenterDisplacement {
			get {
				var displacement = (double) Length.qbq(Length.qbr(
					Length.qbq(Length.qbq(
						Length.qbs(Length.qbo(centerX, SegmentVector.X), -System.Math.Sin((double) Length.qbq(ChordAngle))),
						-fxi.boxl(Direction2) * Math.Abs((double) Length.qbq(StartTangent)))),
					Length.qbs(SegmentLength, 2.0)));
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
