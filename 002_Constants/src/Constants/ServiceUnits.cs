using System.Collections.Generic;
using System.IO;

namespace Constants
{
    internal class Unit002
    {
        // Methods
        public Unit002()
        {
        }
    }

    internal sealed class Unit003 : Unit002
    {
        // Methods
        public Unit003()
        {
        }

        // Fields
        private List<SeriesStyle> styles = new List<SeriesStyle>();
    }

    /// <summary>
    /// Pairs a file name with a stream. The parameterless constructor leaves both fields null, so
    /// callers must assign them before use.
    /// </summary>
    internal sealed class NamedStream
    {
        // Methods
        public NamedStream()
        {
        }

        /// <summary>
        /// Stores the given references as they are, with no null checks on either argument.
        /// </summary>
        public NamedStream(string fileName, Stream content)
        {
            this.FileName = fileName;
            this.Content = content;
        }

        // Fields
        public string FileName;
        public Stream Content;
    }

    internal abstract class Unit007
    {
        // Methods
        protected Unit007()
        {
        }

        /// <summary>
        /// Subclasses decide whether a value is accepted at a given index and how they write
        /// themselves to a text writer.
        /// </summary>
        public abstract bool Validate(int index, string value);
        public abstract void WriteTo(TextWriter writer);

        // Fields
        public object Tag;
    }

    internal sealed class Unit008 : BaseService
    {
        // Methods
        public Unit008()
        {
            // The table type is an integer resource read by key and cast to TableType. The cast
            // does not check that the number matches a defined member.
            this.tableType = (TableType)ResourceLoader.GetInt32(12728);
        }
    }
}
