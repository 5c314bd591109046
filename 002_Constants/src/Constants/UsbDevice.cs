/*
 * Lists candidate USB devices as DeviceBase objects. AllDevices walks a counter range, turns each
 * number into a path and then a handle through HandleFactory, and calls the private constructor.
 * The constructor records the path and number and fills the inherited properties from the handle.
 * IsShared and Connection redo their work on every read.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;

namespace Constants
{
    internal sealed class UsbDevice : DeviceBase
    {
        /// <summary>
        /// A throw here silently drops the device from AllDevices. The early return still completes
        /// construction, so such a device is listed without the ids entry.
        /// </summary>
        private UsbDevice(SafeFileHandle handle, string path, int index)
        {
            devicePath = path;
            deviceIndex = index;
            biag(handle);
            string value;
            if (ReadProperty(handle, ResourceHolder.GetString(320597), out value, ResourceLoader.GetInt32(353832)) == 0)
            {
                Sentinel47.byfk(properties, ResourceHolder.GetString(320597), value);
            }
            if (!SingletonHolder4043.byam(properties, ResourceHolder.GetString(320597)) || string.IsNullOrEmpty(value))
            {
                // The lookup key is the enum member's name, not its number, and the as cast turns
                // any result that is not a string array into null.
                string[] array = SingletonHolder3963.bxzw(properties, ((SetupProperty.SPDRP)ResourceLoader.GetInt32(353836)).ToString()) as string[];
                if (array == null || array.Length == 0)
                {
                    // When there is no fallback list, a session is handed to SessionRegistry.bibg
                    // and the ids read below is skipped.
                    DeviceSession session = new DeviceSession(SetupStatus.cfvr, handle, path);
                    SessionRegistry.bibg(session, properties);
                    return;
                }
                // An element is taken only when the array is longer than a loaded count, so
                // shorter arrays leave the entry unset.
                if (array.Length > ResourceLoader.GetInt32(353840))
                {
                    Sentinel47.byfk(properties, ResourceHolder.GetString(320597), array[ResourceLoader.GetInt32(353844)]);
                }
            }
            string ids;
            if (ReadProperty(handle, ResourceHolder.GetString(320744), out ids, ResourceLoader.GetInt32(353848)) == 0)
            {
                char[] separator = new char[ResourceLoader.GetInt32(353852)];
                // What is stored is the split parts array, not the raw string.
                string[] parts = Holder161.bpph(ids, separator, (StringSplitOptions)ResourceLoader.GetInt32(353856));
                Sentinel47.byfk(properties, ResourceHolder.GetString(320744), parts);
            }
        }

        /// <summary>
        /// This is the loop counter at which AllDevices found the device, so rejected numbers leave
        /// gaps and Index need not equal the list position.
        /// </summary>
        public int Index
        {
            get
            {
                return deviceIndex;
            }
        }

        public static List<UsbDevice> AllDevices
        {
            get
            {
                List<UsbDevice> list = ListFactory.bydo<UsbDevice>();
                // The bounds and step all come from loaded integers, and the step must be positive
                // for the loop to end.
                int num = ResourceLoader.GetInt32(353768);
                while (num < ResourceLoader.GetInt32(353776))
                {
                    string text = HandleFactory.bhvj(num);
                    SafeFileHandle safeFileHandle = HandleFactory.bhvj(text);
                    if (safeFileHandle != null && !Sentinel76.byhs(safeFileHandle) && !Sentinel103.byju(safeFileHandle))
                    {
                        try
                        {
                            UsbDevice item = new UsbDevice(safeFileHandle, text, num);
                            ListHelper.bycy(list, item);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // This runs whether construction succeeded, threw or was skipped, as long as
                    // the handle is non-null and not flagged by the second check.
                    if (safeFileHandle != null && !Sentinel103.byju(safeFileHandle))
                    {
                        Sentinel68.byhb(safeFileHandle);
                    }
                    num += ResourceLoader.GetInt32(353772);
                }
                return list;
            }
        }

        public override bool IsShared
        {
            get
            {
                // An empty own id throws before any enumeration. Otherwise each read re-runs
                // AllDevices and returns on the first device whose non-empty id is equal.
                if (string.IsNullOrEmpty(uniqueId))
                {
                    throw new DeviceException(this, ResourceHolder.GetString(320651));
                }
                foreach (UsbDevice device in AllDevices)
                {
                    if (!string.IsNullOrEmpty(device.uniqueId) && string.Equals(device.uniqueId, uniqueId))
                    {
                        return ResourceLoader.GetInt32(353780) != 0;
                    }
                }
                return ResourceLoader.GetInt32(353784) != 0;
            }
        }

        /// <summary>
        /// Each read calls Open again and returns the session from its out parameter.
        /// </summary>
        public override SessionBase Connection
        {
            get
            {
                DeviceSession result;
                Open(out result);
                return result;
            }
        }
    }
}
