/*
 * Probes for an optional library file and, if every check passes, loads it and instantiates a type
 * from it. The constructor sizes Flags, Indexes and two ManualResetEvents from ResourceLoader
 * values. It then builds a path under AppState.InstallDir and loads that assembly by reflection
 * only if the file exists, a leading slice of the path names a drive, and that drive has the
 * expected type. An early exit keeps the initial available value and an exception replaces it,
 * while IsAvailable also requires the type and instance. The three events share one lock-free add
 * and remove pattern.
 */
using System;
using System.Threading;
using System.IO;
using System.Reflection;

namespace Constants
{
    /// <summary>
    /// Two structs with the same layout, two UInt64 fields each, nested in a sealed holder class.
    /// </summary>
    internal sealed class UlongPairs
    {
        public struct UlongPair
        {
            public UInt64 First;
            public UInt64 Second;
        }

        public struct UlongPairAlt
        {
            public UInt64 First;
            public UInt64 Second;
        }
    }

    internal sealed class DefaultHolder
    {
    }

    /// <summary>
    /// Carries a code and its new enabled state.
    /// </summary>
    internal sealed class CodeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The code of the sender
        /// </summary>
        public readonly Byte Code;
        /// <summary>
        /// The new state
        /// </summary>
        public readonly Boolean Enabled;

        /// <summary>
        /// Creates the event's argument
        /// </summary>
        /// <param name="id">The code of the sender</param>
        /// <param name="state">The new state</param>
        public CodeChangedEventArgs(Byte id, Boolean state)
        {
            // Both fields are readonly, so a CodeChangedEventArgs keeps the values given here for
            // its whole life.
            this.Code = id;
            this.Enabled = state;
        }
    }

    /// <summary>
    /// Carries a kind together with its old and new value.
    /// </summary>
    internal sealed class StateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The kind of the sender
        /// </summary>
        public readonly Byte Kind;
        /// <summary>
        /// The old value
        /// </summary>
        public readonly Int32 Start;
        /// <summary>
        /// The new value
        /// </summary>
        public readonly Int32 End;
        /// <summary>
        /// The active flag
        /// </summary>
        public readonly Boolean Active;

        /// <summary>
        /// Creates the event's argument
        /// </summary>
        /// <param name="id">The kind of the sender</param>
        /// <param name="oldValue">The old value</param>
        /// <param name="newValue">The new value</param>
        /// <param name="active">The active flag</param>
        public StateChangedEventArgs(Byte id, Int32 oldValue, Int32 newValue, Boolean active)
        {
            // Start receives oldValue and End receives newValue, so handlers read the change as
            // going from Start to End.
            this.Kind = id;
            this.Start = oldValue;
            this.End = newValue;
            this.Active = active;
        }
    }

    internal sealed partial class DeviceWatcher
    {
        /// <summary>
        /// Fifty-six Byte constants, 0x00 through 0x37, each equal to the hex digits in its name.
        /// </summary>
        private const Byte Command00 = 0x00;
        private const Byte Command01 = 0x01;
        private const Byte Command02 = 0x02;
        private const Byte Command03 = 0x03;
        private const Byte Command04 = 0x04;
        private const Byte Command05 = 0x05;
        private const Byte Command06 = 0x06;
        private const Byte Command07 = 0x07;
        private const Byte Command08 = 0x08;
        private const Byte Command09 = 0x09;
        private const Byte Command0A = 0x0A;
        private const Byte Command0B = 0x0B;
        private const Byte Command0C = 0x0C;
        private const Byte Command0D = 0x0D;
        private const Byte Command0E = 0x0E;
        private const Byte Command0F = 0x0F;
        private const Byte Command10 = 0x10;
        private const Byte Command11 = 0x11;
        private const Byte Command12 = 0x12;
        private const Byte Command13 = 0x13;
        private const Byte Command14 = 0x14;
        private const Byte Command15 = 0x15;
        private const Byte Command16 = 0x16;
        private const Byte Command17 = 0x17;
        private const Byte Command18 = 0x18;
        private const Byte Command19 = 0x19;
        private const Byte Command1A = 0x1A;
        private const Byte Command1B = 0x1B;
        private const Byte Command1C = 0x1C;
        private const Byte Command1D = 0x1D;
        private const Byte Command1E = 0x1E;
        private const Byte Command1F = 0x1F;
        private const Byte Command20 = 0x20;
        private const Byte Command21 = 0x21;
        private const Byte Command22 = 0x22;
        private const Byte Command23 = 0x23;
        private const Byte Command24 = 0x24;
        private const Byte Command25 = 0x25;
        private const Byte Command26 = 0x26;
        private const Byte Command27 = 0x27;
        private const Byte Command28 = 0x28;
        private const Byte Command29 = 0x29;
        private const Byte Command2A = 0x2A;
        private const Byte Command2B = 0x2B;
        private const Byte Command2C = 0x2C;
        private const Byte Command2D = 0x2D;
        private const Byte Command2E = 0x2E;
        private const Byte Command2F = 0x2F;
        private const Byte Command30 = 0x30;
        private const Byte Command31 = 0x31;
        private const Byte Command32 = 0x32;
        private const Byte Command33 = 0x33;
        private const Byte Command34 = 0x34;
        private const Byte Command35 = 0x35;
        private const Byte Command36 = 0x36;
        private const Byte Command37 = 0x37;

        /// <summary>
        /// Availability flag set in the constructor; IsAvailable also checks instanceType and
        /// instance before reporting it.
        /// </summary>
        private Boolean available;
        private Int32 level;
        private Int32 errorCount;
        private String label;

        /// <summary>
        /// Backing delegates for Changed, Failed and Updated, written through
        /// Interlocked.CompareExchange loops in the event accessors.
        /// </summary>
        private global::Constants.DataReceivedHandler changed;
        private global::Constants.DataReceivedHandler failed;
        private global::Constants.DataSentHandler updated;

        /// <summary>
        /// The object created from the loaded assembly and its type; the constructor leaves them
        /// null when a check before them fails.
        /// </summary>
        private Object instance;
        private Type instanceType;

        /// <summary>
        /// The readonly modifier fixes only the references: the arrays are sized once in the
        /// constructor, but the Flags and Indexes getters hand out these same arrays, so callers
        /// can change their elements.
        /// </summary>
        private readonly Boolean[] flags;
        private readonly Int32[] indexes;

        private Thread thread;
        private ManualResetEvent startEvent;
        private ManualResetEvent stopEvent;

        /// <summary>
        /// Creates a new instance
        /// </summary>
        public DeviceWatcher()
        {
            // The arrays and events are created before the try block, so they exist even when the
            // library is missing or loading throws.
            this.flags = new Boolean[global::Constants.ResourceLoader.GetInt32(340240)];
            this.indexes = new Int32[global::Constants.ResourceLoader.GetInt32(340244)];
            // Each event starts out signaled when its loaded value is nonzero.
            this.startEvent = new ManualResetEvent(global::Constants.ResourceLoader.GetInt32(340248) != 0);
            this.stopEvent = new ManualResetEvent(global::Constants.ResourceLoader.GetInt32(340252) != 0);
            // Default availability, which every early return below keeps.
            this.available = global::Constants.ResourceLoader.GetInt32(340256) != 0;

            try
            {
                String libraryPath;
                // This is plain concatenation, so any path separator has to come from the loaded
                // string.
                libraryPath = global::Constants.AppState.InstallDir + global::Constants.ResourceHolder.GetString(309444);
                if (!File.Exists(libraryPath))
                {
                    // With no library file, instanceType and instance stay null, so IsAvailable
                    // returns its fallback value.
                    return;
                }

                String expectedLabel;
                // Takes a fixed-length leading slice of the path and lowercases it to compare with
                // drive names; a path shorter than the slice makes Substring throw, which the
                // catch below handles.
                expectedLabel = libraryPath.Substring(global::Constants.ResourceLoader.GetInt32(340260), global::Constants.ResourceLoader.GetInt32(340264)).ToLower();

                System.IO.DriveInfo drive;
                drive = null;

                System.IO.DriveInfo[] drives;
                drives = DriveInfo.GetDrives();
                Int32 i;
                // Both the start and the step of the scan come from loaded values.
                for (i = global::Constants.ResourceLoader.GetInt32(340268); i < drives.Length; i += global::Constants.ResourceLoader.GetInt32(340272))
                {
                    System.IO.DriveInfo candidate;
                    candidate = drives[i];
                    // Both sides are lowercased, so the match ignores case, and the break means
                    // the first matching drive wins.
                    if (string.Equals(candidate.Name.ToLower(), expectedLabel))
                    {
                        drive = candidate;
                        break;
                    }
                }

                // If no drive matched, or the drive's type code differs from the expected one,
                // stop before loading anything.
                if (drive == null) return;
                if ((Int32)drive.DriveType != global::Constants.ResourceLoader.GetInt32(340276)) return;

                System.Reflection.Assembly assembly;
                // Assembly.LoadFrom throws on a missing or invalid file, and that exception lands
                // in the catch.
                assembly = Assembly.LoadFrom(libraryPath);
                if (assembly == null) return;

                // The one-argument GetType returns null when the type name is not found, so the
                // check below stops there.
                this.instanceType = assembly.GetType(global::Constants.ResourceHolder.GetString(309499));
                if (this.instanceType == null) return;

                // Activator.CreateInstance needs a public parameterless constructor and throws
                // otherwise.
                this.instance = Activator.CreateInstance(this.instanceType);
                if (this.instance == null) return;

                // Runs only after instanceType and instance are set; availability changes here
                // only when the level exceeds a loaded threshold.
                this.level = GetAddOnLevel();
                if (this.level > global::Constants.ResourceLoader.GetInt32(340280))
                {
                    this.available = global::Constants.ResourceLoader.GetInt32(340284) != 0;
                }

            }
            catch
            {
                // Any exception from the steps above sets available from its own loaded value;
                // instanceType or instance may already be set when this happens.
                this.available = global::Constants.ResourceLoader.GetInt32(340288) != 0;
            }
        }

        /// <summary>
        /// Gets the availability of the device
        /// </summary>
        public Boolean IsAvailable
        {
            get
            {
                // The instance check matters only when available is set and a type was loaded. For
                // example, with a non-null instance the left side is 0, so the result is true only
                // if the loaded value is 0.
                if (this.available && this.instanceType != null)
                {
                    return (this.instance == null ? 1 : 0) == global::Constants.ResourceLoader.GetInt32(335084);
                }
                // Otherwise the result is a loaded constant that does not depend on the instance.
                return global::Constants.ResourceLoader.GetInt32(335088) != 0;
            }
        }

        /// <summary>
        /// Read through GetAddOnLevel in the constructor, and left at 0 if the constructor stopped
        /// before that step.
        /// </summary>
        public Int32 Level
        {
            get { return this.level; }
        }

        public Int32 ErrorCount
        {
            get { return this.errorCount; }
        }

        public String Label
        {
            get { return this.label; }
        }

        /// <summary>
        /// Lock-free subscription: read the current delegate, build the combined list, and publish
        /// it with CompareExchange only if the field still holds what was read; otherwise retry
        /// with the newer value, so concurrent subscribers are not lost.
        /// </summary>
        public event global::Constants.DataReceivedHandler Changed
        {
            add
            {
                global::Constants.DataReceivedHandler expected;
                global::Constants.DataReceivedHandler current;
                current = this.changed;
                do
                {
                    expected = current;
                    global::Constants.DataReceivedHandler combined;
                    // Delegate.Combine with a null current list simply returns value.
                    combined = (global::Constants.DataReceivedHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.changed, combined, expected);
                }
                while (current != expected);
            }

            // Same retry loop, using Delegate.Remove. Removing the last handler leaves the field
            // null, and removing one that is absent leaves the list unchanged.
            remove
            {
                global::Constants.DataReceivedHandler expected;
                global::Constants.DataReceivedHandler current;
                current = this.changed;
                do
                {
                    expected = current;
                    global::Constants.DataReceivedHandler combined;
                    combined = (global::Constants.DataReceivedHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.changed, combined, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Same compare-exchange pattern as Changed, applied to the failed field.
        /// </summary>
        public event global::Constants.DataReceivedHandler Failed
        {
            add
            {
                global::Constants.DataReceivedHandler expected;
                global::Constants.DataReceivedHandler current;
                current = this.failed;
                do
                {
                    expected = current;
                    global::Constants.DataReceivedHandler combined;
                    combined = (global::Constants.DataReceivedHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.failed, combined, expected);
                }
                while (current != expected);
            }

            remove
            {
                global::Constants.DataReceivedHandler expected;
                global::Constants.DataReceivedHandler current;
                current = this.failed;
                do
                {
                    expected = current;
                    global::Constants.DataReceivedHandler combined;
                    combined = (global::Constants.DataReceivedHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.failed, combined, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Same pattern again, here for a DataSentHandler delegate.
        /// </summary>
        public event global::Constants.DataSentHandler Updated
        {
            add
            {
                global::Constants.DataSentHandler expected;
                global::Constants.DataSentHandler current;
                current = this.updated;
                do
                {
                    expected = current;
                    global::Constants.DataSentHandler combined;
                    combined = (global::Constants.DataSentHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.updated, combined, expected);
                }
                while (current != expected);
            }

            remove
            {
                global::Constants.DataSentHandler expected;
                global::Constants.DataSentHandler current;
                current = this.updated;
                do
                {
                    expected = current;
                    global::Constants.DataSentHandler combined;
                    combined = (global::Constants.DataSentHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.updated, combined, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Returns the internal array itself, not a copy.
        /// </summary>
        public Boolean[] Flags
        {
            get { return this.flags; }
        }

        /// <summary>
        /// Also returns the live internal array, whose length was fixed by a loaded value in the
        /// constructor.
        /// </summary>
        public Int32[] Indexes
        {
            get { return this.indexes; }
        }

        internal sealed class WatcherMarker
        {
        }
    }

    /// <summary>
    /// The explicit static constructor, though empty, keeps the type from being marked
    /// beforefieldinit, so its static initialization runs at first access.
    /// </summary>
    public static class FeatureFlags
    {
        private static Boolean enabled;

        static FeatureFlags() { }
    }
}
