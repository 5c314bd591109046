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
            entryPoints = InstanceHolder203.Create();
            syncRoot = Holder084.Create();
        }

        protected override object SyncRoot
        {
            get
            {
                return syncRoot;
            }
        }
    }
}
