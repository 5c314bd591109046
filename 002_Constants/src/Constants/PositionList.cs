using System;
using System.Collections.Generic;

namespace Constants {
	// The positions that a move is split into.
	internal sealed class PositionList : List<MachinePosition> {
		// Just the end of a move.
		public static PositionList Interpolate(MachinePosition end, MachinePosition offset) {
			PositionList list = new PositionList();
			list.Add(MachinePosition.Add(end, offset));
			return list;
		}

		// The arc's points from index first up to the end (or, reverse, down to the start): point i lies at the angle
		// StartAngle + i * angleStep around the centre, depth StartOffsetZ + i * depthStep, the other axes at StartPosition + i * positionStep.
		public static PositionList Interpolate(ArcMotion arc, double first, MachinePosition offset, bool reverse, double angleStep, double depthStep, MachinePosition positionStep) {
			PositionList list = new PositionList();
			double last = reverse ? 0.0 : Math.Round(Math.Abs(arc.SweepAngle / angleStep));
			double radius = Math.Abs((double) arc.StartTangent);
			GCodeDefinitions.Units units = arc.StartPosition.Units;
			MachinePosition start = arc.StartPosition;
			MachinePosition step = positionStep.ConvertTo(units);
			for (double i = first; reverse ? i >= last : i <= last; i += reverse ? -1.0 : 1.0) {
				double angle = arc.StartAngle + i * angleStep;
				Length along = new Length(radius * Math.Cos(angle), arc.StartTangent.Units);
				Length across = new Length(radius * Math.Sin(angle), arc.StartTangent.Units);
				Vector3 point = Move.ToPlaneVector(arc.Plane, Length.Add(arc.CenterX, along), Length.Add(arc.CenterY, across),
				                                   Length.Add(arc.StartOffsetZ, new Length(i * depthStep, arc.StartOffsetZ.Units)));
				MachinePosition position = new MachinePosition(point.GetX(units), point.GetY(units), point.GetZ(units),
				                                               start.A + i * step.A, start.B + i * step.B, start.C + i * step.C,
				                                               start.U + i * step.U, start.V + i * step.V, start.W + i * step.W, units);
				list.Add(MachinePosition.Add(position, offset));
			}
			return list;
		}
	}
}
