using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Constants
{
    internal sealed partial class PaletteForm : Form
    {
        private const int WmAppData = 0x00008001;
        private const int WsChild = 0x40000000;
        private const int WsClipChildren = 0x02000000;
        private const int WsClipSiblings = 0x04000000;
        private DataReceivedHandler dataReceived;
        public bool IsBusy;
        public EventHandler ColorChanged;
        private Form ownerForm;
        private int selectedIndex;
        private List<PaletteEntry> entries;
        private PaletteEntry currentEntry;
        private ColorChannel firstChannel;
        private DeviceReader reader;
        private DeviceWriter writer;
        private INativeDevice device;
        private ColorChannel secondChannel;
        private DeviceMonitor monitor;
        private object syncRoot;
        private Bitmap previewBitmap;
        private object bitmapLock;
        private int scrollOffset;
        private int rowCount;
        private int visibleRows;
        private Color defaultColor;
        private System.ComponentModel.IContainer components;
        private ComboBox paletteComboBox;
        private Button applyButton;
        private Label infoLabel;
        private System.Windows.Forms.Timer refreshTimer;
        private ColorDialog colorDialog;
        private Button colorButton;
        private PictureBox previewPictureBox;
        private VScrollBar scrollBar;

        public event DataReceivedHandler DataReceived
        {
            add
            {
                DataReceivedHandler current = dataReceived;
                DataReceivedHandler previous;
                do
                {
                    previous = current;
                    DataReceivedHandler combined = (DataReceivedHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref dataReceived, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove
            {
                DataReceivedHandler current = dataReceived;
                DataReceivedHandler previous;
                do
                {
                    previous = current;
                    DataReceivedHandler reduced = (DataReceivedHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref dataReceived, reduced, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public PaletteForm()
        {
            syncRoot = new object();
            bitmapLock = new object();
            defaultColor = Color.Black;
            InitializeComponent();
            applyButton.Enabled = ResourceLoader.GetInt32(295328) != 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            { if (components != null) { components.Dispose(); } }
            base.Dispose(disposing);
        }
        public delegate void DataReceivedHandler(int dwSize, byte[] abData);
        internal sealed class EventRelay : INativeStatus
        {
            private DataReceivedHandler handler;
            public EventRelay(DataReceivedHandler handler)
            { this.handler = handler; }
            public int SampleCB(double sampleTime, NativeMatrix sample)
            { return 0; }
            public int BufferCB(double sampleTime, IntPtr data, int length)
            {
                byte[] frame = new byte[length];
                Marshal.Copy(data, frame, 0, length);
                handler(length, frame);
                return 0;
            }
        }
    }
}
