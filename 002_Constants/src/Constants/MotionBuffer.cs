/*
 * Stores a sequence of Move2 entries in a list, with a Hashtable sized to the same capacity. It
 * also exposes per-kind counts, extents, lengths and path positions. Those counters, extents and
 * paths have only getters here and keep their defaults unless set elsewhere. The indexer reads and
 * replaces moves by position. HasTimeLeft measures age from construction, not from any later call.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Constants {
	internal sealed class MotionBuffer {
		private DateTime createdAt = DateTime.Now;

		private List<Move2> moves;

		private MotionBuffer.MoveTable moveTable;

		private int rapidCount;

		private int feedCount;

		private int arcCount;

		private int pauseCount;

		private bool isComplete;

		private GCodeDefinitions.AXIS axis;

		private int toolCount;

		private int spindleCount;

		private int offsetCount;

		private Length minPoint;

		private Length maxPoint;

		private double feedLength;

		private double arcLength;

		private MachinePosition firstPath;

		private MachinePosition secondPath;

		private MachinePosition thirdPath;

		private MachinePosition fourthPath;

		private MachinePosition fifthPath;

		private MachinePosition sixthPath;

		private Length firstOrigin;

		private Length secondOrigin;

		private Length thirdOrigin;

		private Length fourthOrigin;

		/// <summary>
		/// Every public constructor goes through here so the list and the table share one capacity.
		/// The parameterless constructor reserves 51200 entries.
		/// </summary>
		private MotionBuffer(int capacity) {
			moves = new List<Move2>(capacity);
			moveTable = new MoveTable(capacity);
		}

		public MotionBuffer() : this(51200) {
		}

		public MotionBuffer(Move2 move) : this(1) {
			moves.Add(move);
		}

		/// <summary>
		/// list must not be null, because its Count is read before the copy.
		/// </summary>
		public MotionBuffer(List<Move2> list) : this(list.Count) {
			moves.AddRange(list);
		}

		public event ProgressCallback Changed;

		/// <summary>
		/// True only during the first 50 ms after the buffer was created, measured with
		/// DateTime.Now.
		/// </summary>
		public bool HasTimeLeft {
			get {
				return (DateTime.Now - createdAt).TotalMilliseconds < 50;
			}
		}

		public Move2 this[int index] {
			get {
				return moves[index];
			}
			set {
				moves[index] = value;
			}
		}

		public int Count {
			get {
				return moves.Count;
			}
		}

		public int RapidCount {
			get {
				return rapidCount;
			}
		}

		public int FeedCount {
			get {
				return feedCount;
			}
		}

		public int ArcCount {
			get {
				return arcCount;
			}
		}

		public int PauseCount {
			get {
				return pauseCount;
			}
		}

		public bool IsComplete {
			get {
				return isComplete;
			}
		}

		public GCodeDefinitions.AXIS Axis {
			get {
				return axis;
			}
		}

		public int ToolCount {
			get {
				return toolCount;
			}
		}

		public int SpindleCount {
			get {
				return spindleCount;
			}
		}

		public int OffsetCount {
			get {
				return offsetCount;
			}
		}

		public Length MinPoint {
			get {
				return minPoint;
			}
		}

		public Length MaxPoint {
			get {
				return maxPoint;
			}
		}

		/// <summary>
		/// The sum of the two extents, not their difference or midpoint.
		/// </summary>
		public Length PointSum {
			get {
				return Length.Add(minPoint, maxPoint);
			}
		}

		public double FeedLength {
			get {
				return feedLength;
			}
		}

		public double ArcLength {
			get {
				return arcLength;
			}
		}

		public double TotalLength {
			get {
				return feedLength + arcLength;
			}
		}

		public MachinePosition FirstPath {
			get {
				return firstPath;
			}
		}

		public MachinePosition SecondPath {
			get {
				return secondPath;
			}
		}

		public MachinePosition ThirdPath {
			get {
				return thirdPath;
			}
		}

		public MachinePosition FourthPath {
			get {
				return fourthPath;
			}
		}

		public MachinePosition FifthPath {
			get {
				return fifthPath;
			}
		}

		public MachinePosition SixthPath {
			get {
				return sixthPath;
			}
		}

		public Length FirstOrigin {
			get {
				return firstOrigin;
			}
		}

		public Length SecondOrigin {
			get {
				return secondOrigin;
			}
		}

		public Length ThirdOrigin {
			get {
				return thirdOrigin;
			}
		}

		public Length FourthOrigin {
			get {
				return fourthOrigin;
			}
		}

		/// <summary>
		/// A plain Hashtable subtype that only sets the initial capacity.
		/// </summary>
		private sealed class MoveTable : Hashtable {
			public MoveTable(int capacity) : base(capacity) {
			}
		}
	}
}
