/*
 * Defines three chart node types built on ChartNode, plus a List<ChartNode> subclass that holds
 * drawing, colour and progress state for a ChartDocument. The three node types differ only in the
 * node kind their constructors assign. Each one passes its name and group ID to the base
 * constructor, then sets kind from an integer read through ResourceLoader and cast to
 * ChartDocument.NodeKind. ProfileList stores its owning ChartDocument first and then calls
 * ResetListState. Its progress counters can only be read from outside, through Row, Column, Scale
 * and Offset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Constants
{
    #region Windowed Contexts
    /// <summary>
    /// Node whose kind is assigned only after base(name, groupID) returns, so the ResourceLoader
    /// value is what the node ends up with.
    /// </summary>
    internal sealed class SessionContext : ChartNode
    {
        #region SessionContext Methods
        public SessionContext(string name, int groupID) : base(name, groupID)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299816);
        }
        #endregion // SessionContext Methods
    }

    /// <summary>
    /// Node carrying text layout values as public fields; nothing here checks them, so a zero or
    /// negative fontSize or maxLength is stored as given.
    /// </summary>
    internal sealed class RegionRecord : ChartNode
    {
        public Point startPosition;
        public string fontName;
        public int fontSize;
        public int maxLength;
        #region RegionRecord Methods
        public RegionRecord(string name, int groupID) : base(name, groupID)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299820);
        }
        #endregion // RegionRecord Methods

        /// <summary>
        /// Nested value type, so assigning or passing a RegionBounds copies all four members rather
        /// than sharing them.
        /// </summary>
        public struct RegionBounds
        {
            public Point translation;
            public int width;
            public int height;
            public string Tag;
        }
    }

    /// <summary>
    /// Node holding a Start, End and Step range and a native handle; none of these is validated or
    /// set by the constructor, so they start at zero and IntPtr.Zero.
    /// </summary>
    internal sealed class CalibrationRecord : ChartNode
    {
        public int Start;
        public int End;
        public int Step;
        public IntPtr Handle;

        #region CalibrationRecord Methods
        public CalibrationRecord(string name, int groupID) : base(name, groupID)
        {
            kind = (ChartDocument.NodeKind)ResourceLoader.GetInt32(299832);
        }
        #endregion // CalibrationRecord Methods

        /// <summary>
        /// Value type grouping motion figures with a handle; like RegionBounds it is copied on
        /// assignment.
        /// </summary>
        public struct CalibrationData
        {
            public int Index;
            public int Pitch;
            public int Count;
            public int Velocity;
            public int Acceleration;
            public int Deceleration;
            public int Jerk;
            public IntPtr Handle;
        }
    }
    #endregion // Windowed Contexts

    internal sealed partial class ProfileList : List<ChartNode>
    {
        #region ProfileList Fields
        protected ChartDocument Owner;
        protected Rectangle Area;
        protected Rectangle sDrawingArea;
        protected Color Tint;
        private ChartDocument.ColorMarker uContextOrientation;
        private ChartDocument.ColorStyle uContextOrientationMetricSystem;
        protected Rectangle uContextalArea;
        protected Rectangle Viewport;
        protected bool IsLocked;
        protected bool bHaveGraphicIndicies;
        protected bool bHaveBlendIndicies;
        protected bool IsDirty;
        protected bool IsReady;
        protected bool IsEnabled;
        private int iFullFunctionComplete;
        private int iFullFunctionTotal;
        private double dFullFunctionPercentage;
        private double dFullFunctionOffset;
        #endregion // ProfileList Fields

        #region ProfileList Constructors
        /// <summary>
        /// The tool argument is stored without a null check before the list state is reset.
        /// </summary>
        public ProfileList(ChartDocument tool)
        {
            Owner = tool;
            ResetListState();
        }
        #endregion // ProfileList Constructors

        #region ProfileList Properties
        /// <summary>
        /// Mode and Stage are plain read-write pass-throughs to the private colour fields.
        /// </summary>
        public ChartDocument.ColorMarker Mode
        {
            get { return uContextOrientation; }
            set { uContextOrientation = value; }
        }

        public ChartDocument.ColorStyle Stage
        {
            get { return uContextOrientationMetricSystem; }
            set { uContextOrientationMetricSystem = value; }
        }

        /// <summary>
        /// Row, Column, Scale and Offset are read-only from outside, so only code inside
        /// ProfileList can move these progress values.
        /// </summary>
        public int Row
        {
            get { return iFullFunctionComplete; }
        }

        public int Column
        {
            get { return iFullFunctionTotal; }
        }

        public double Scale
        {
            get { return dFullFunctionPercentage; }
        }

        public double Offset
        {
            get { return dFullFunctionOffset; }
        }
        #endregion // ProfileList Properties
    }
}
