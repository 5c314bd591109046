/*
 * Keeps a list of named nodes. Each node holds entries that refer either to a Component or to an
 * AxisMask group with an index, together with a label and four directional NodeLink neighbours.
 * Two dictionaries keyed by UInt32 hold single entries and lists of entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Constants
{
    internal sealed class NodeRegistry
    {
        private readonly List<Node> nodes = new List<Node>();

        /// <summary>
        /// Holds one entry per UInt32 key, whereas entryGroups holds a list of entries per key.
        /// </summary>
        private readonly Dictionary<UInt32, Node.NodeEntry> entriesById = new Dictionary<UInt32, Node.NodeEntry>();
        private readonly Dictionary<UInt32, List<Node.NodeEntry>> entryGroups = new Dictionary<UInt32, List<Node.NodeEntry>>();

        /// <summary>
        /// Returns the live list, so callers that add or remove nodes change the registry directly.
        /// </summary>
        public List<Node> Nodes
        {
            get { return this.nodes; }
        }

        internal sealed class Node
        {
            public String Name;
            public List<NodeEntry> Entries = new List<NodeEntry>();

            public sealed class NodeEntry
            {
                private readonly System.ComponentModel.Component component;
                private readonly global::Constants.AxisMask owner;
                private readonly Int32 index;
                private readonly String label;

                /// <summary>
                /// Neighbours in four directions, exposed through the read-only properties below.
                /// </summary>
                private NodeLink left;
                private NodeLink right;
                private NodeLink up;
                private NodeLink down;

                /// <summary>
                /// Entry for a Component; owner and index stay at their default values.
                /// </summary>
                public NodeEntry(System.ComponentModel.Component component, String source)
                {
                    this.component = component;
                    this.label = source;
                }
                /// <summary>
                /// Entry for one slot of an AxisMask group; component stays null.
                /// </summary>
                public NodeEntry(global::Constants.AxisMask group, Int32 index, String source)
                {
                    this.owner = group;
                    this.index = index;
                    this.label = source;
                }

                public System.ComponentModel.Component Component
                {
                    get { return this.component; }
                }
                public global::Constants.AxisMask Owner
                {
                    get { return this.owner; }
                }
                public Int32 Index
                {
                    get { return this.index; }
                }
                public String Label
                {
                    get { return this.label; }
                }

                public NodeLink Left
                {
                    get { return this.left; }
                }
                public NodeLink Right
                {
                    get { return this.right; }
                }
                public NodeLink Up
                {
                    get { return this.up; }
                }
                public NodeLink Down
                {
                    get { return this.down; }
                }
            }
        }
    }

    internal sealed class ComparerHolder
    {
        private static Comparison<int> comparison;
    }
}
