/*
 * Gives the synchronizing base class one static lock shared by all instances, next to a static
 * sorted string-to-flag table.
 */
using System.Collections.Generic;

namespace Constants
{
    internal sealed class OpenGlLibrary : SyncedResourceBase
    {
        internal const string LibraryName = "opengl32.dll";
        private static SortedList<string, bool> entryPoints;
        private static readonly object syncRoot;
        static OpenGlLibrary()
        {
            entryPoints = new SortedList<string, bool>();
            syncRoot = new object();
        }

        /// <summary>
        /// All instances return this one object, so locking spans the whole type.
        /// </summary>
        protected override object SyncRoot
        {
            get
            {
                return syncRoot;
            }
        }
    }
}
