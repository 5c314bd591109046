using System;
using System.Collections.Generic;

namespace App.Devices
{
    sealed class PortDevice : DeviceBase
    {
        /// <summary>
        /// Reads the port's properties through the open handle and fills properties. If the first
        /// property can't be read or comes back empty, a value from a string-array property is used
        /// instead. When that array is null or empty, the constructor hands a DeviceStream over the
        /// handle to ac.mfb and returns early, so the second property is never read.
        /// </summary>
        private PortDevice(Microsoft.Win32.SafeHandles.SafeFileHandle handle, string portName, int index)
        {
            devicePath = portName;
            deviceIndex = index;
            bduc(handle);
            string description;
            if ((int)ReadProperty(handle, ah.mge(600), out description, af.mfz(313796)) == 0)
                kgx.bwuc(properties, ah.mge(600), description);
            if (!ltq.bzuz(properties, ah.mge(600)) || string.IsNullOrEmpty(description))
            {
                string[] values = lgq.byut(properties, fez.bmma((object)(dgp.SPDRP)af.mfz(313800))) as string[];
                if (values == null || values.Length == 0)
                {
                    DeviceStream stream = new DeviceStream(aye.cbqc, handle, portName);
                    ac.mfb(stream, properties);
                    return;
                }
                // Copies the chosen element only when the array is longer than the constant
                // threshold.
                if (values.Length > af.mfz(313804))
                    kgx.bwuc(properties, ah.mge(600), values[af.mfz(313808)]);
            }
            string property;
            if ((int)ReadProperty(handle, ah.mge(847), out property, af.mfz(313812)) == 0)
            {
                // None of the elements are assigned, so every separator is the default char '\0'.
                char[] separators = new char[af.mfz(313816)];
                string[] parts;
                parts = property.Split(separators, (System.StringSplitOptions)af.mfz(313820));
                kgx.bwuc(properties, ah.mge(847), parts);
            }
        }

        public int Index
        {
            get
            {
                return deviceIndex;
            }
        }

        /// <summary>
        /// Every get probes the whole range of port numbers again and returns a new list. A
        /// constructor exception only drops that port. Each handle is closed after construction
        /// whether it succeeded or not, so the returned devices no longer hold an open handle.
        /// </summary>
        public static List<PortDevice> Devices
        {
            get
            {
                List<PortDevice> devices = new List<PortDevice>();
                for (int number = af.mfz(313732); number < af.mfz(313740); number = number + af.mfz(313736))
                {
                    string portName = bll.aqco(number);
                    Microsoft.Win32.SafeHandles.SafeFileHandle handle = bll.aqco(portName);
                    if (handle != null && !handle.IsInvalid && !handle.IsClosed)
                    {
                        try
                        {
                            PortDevice device = new PortDevice(handle, portName, number);
                            devices.Add(device);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (handle != null && !handle.IsClosed)
                        handle.Close();
                }
                return devices;
            }
        }

        public override bool IsDuplicated
        {
            get
            {
                // A device without a unique id can't be compared, so the getter throws rather than
                // report a result.
                if (string.IsNullOrEmpty(uniqueId))
                    throw new DeviceException(this, ah.mge(713));
                // Compares against a fresh enumeration using ordinal string equality, skipping
                // ports with no id.
                foreach (var device in Devices)
                {
                    if (!string.IsNullOrEmpty(device.uniqueId) && string.Equals(device.uniqueId, uniqueId))
                    {
                        return af.mfz(313744) != 0;
                    }
                }
                return af.mfz(313748) != 0;
            }
        }

        public override IDeviceChannel Channel
        {
            get
            {
                DeviceStream stream;
                // Each get opens a new stream instead of reusing an earlier one.
                Open(out stream);
                return stream;
            }
        }
    }
}
