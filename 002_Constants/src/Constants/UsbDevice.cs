using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;

namespace Constants
{
    internal sealed class UsbDevice : DeviceBase
    {
        private UsbDevice(SafeFileHandle handle, string path, int index)
        {
            biac = path;
            biad = index;
            biag(handle);
            string value;
            if (biag(handle, ResourceHolder.mvm(320597), out value, ResourceLoader.mup(353832)) == 0)
            {
                Sentinel47.byfk(bhzw, ResourceHolder.mvm(320597), value);
            }
            if (!SingletonHolder4043.byam(bhzw, ResourceHolder.mvm(320597)) || SingletonHolder247.bnie(value))
            {
                string[] array = SingletonHolder3963.bxzw(bhzw, PropertyKeyConverter.brpj((SetupProperty.SPDRP)ResourceLoader.mup(353836))) as string[];
                if (array == null || array.Length == 0)
                {
                    DeviceSession session = new DeviceSession(SetupStatus.cfvr, handle, path);
                    SessionRegistry.bibg(session, bhzw);
                    return;
                }
                if (array.Length > ResourceLoader.mup(353840))
                {
                    Sentinel47.byfk(bhzw, ResourceHolder.mvm(320597), array[ResourceLoader.mup(353844)]);
                }
            }
            string ids;
            if (biag(handle, ResourceHolder.mvm(320744), out ids, ResourceLoader.mup(353848)) == 0)
            {
                string s = ids;
                char[] separator = new char[ResourceLoader.mup(353852)];
                string[] parts = Holder161.bpph(s, separator, (StringSplitOptions)ResourceLoader.mup(353856));
                Sentinel47.byfk(bhzw, ResourceHolder.mvm(320744), parts);
            }
        }

        public int Index
        {
            get
            {
                return biad;
            }
        }

        public static List<UsbDevice> AllDevices
        {
            get
            {
                List<UsbDevice> list = ListFactory.bydo<UsbDevice>();
                int num = ResourceLoader.mup(353768);
                while (num < ResourceLoader.mup(353776))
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
                    if (safeFileHandle != null && !Sentinel103.byju(safeFileHandle))
                    {
                        Sentinel68.byhb(safeFileHandle);
                    }
                    num += ResourceLoader.mup(353772);
                }
                return list;
            }
        }

        public override bool IsShared
        {
            get
            {
                if (SingletonHolder247.bnie(cfqs))
                {
                    throw new DeviceException(this, ResourceHolder.mvm(320651));
                }
                List<UsbDevice> allDevices = AllDevices;
                foreach (UsbDevice device in allDevices)
                {
                    if (!SingletonHolder247.bnie(device.cfqs) && SingletonHolder1963.bxjw(device.cfqs, cfqs))
                    {
                        return ResourceLoader.mup(353780) != 0;
                    }
                }
                return ResourceLoader.mup(353784) != 0;
            }
        }

        public override SessionBase Connection
        {
            get
            {
                DeviceSession result;
                biaf(out result);
                return result;
            }
        }
    }
}
