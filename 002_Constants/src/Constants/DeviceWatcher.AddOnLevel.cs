using System;

namespace Constants
{
    internal sealed partial class DeviceWatcher
    {
        /// <summary>
        /// Gets the level of the loaded add-on: the major version of its library
        /// </summary>
        private Int32 GetAddOnLevel()
        {
            return this.instanceType.Assembly.GetName().Version.Major;
        }
    }
}
