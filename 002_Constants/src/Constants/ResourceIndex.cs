using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Constants
{
	internal sealed class ResourceIndex
	{
		public sealed class ComponentEntry
		{
			public string name;

			public string text;

			public string[] parameters;

			public Component host;

			public ComponentEntry(string name, string text, Component host)
			{
				this.name = name;
				this.text = text;
				this.host = host;
			}
		}

		public sealed class TextMap : Dictionary<string, string>
		{
			public string name;

			public string description;

			public int priority;
		}

		public sealed class ComponentMap : Dictionary<string, ResourceIndex.ComponentEntry>
		{
		}

		private static Comparison<ResourceIndex.TextMap> textMapComparison;

		private ResourceIndex.ComponentMap components = new ResourceIndex.ComponentMap();

		private List<string> readyItems = new List<string>();

		private List<string> pendingItems = new List<string>();

		public List<string> ReadyItems
		{
			get
			{
				return this.readyItems;
			}
		}

		public List<string> PendingItems
		{
			get
			{
				return this.pendingItems;
			}
		}

		// No language tables are loaded: every language is 0, the program's own texts.
		public int GetLanguageIdx(string language)
		{
			return 0;
		}
	}
}
