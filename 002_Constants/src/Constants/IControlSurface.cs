/*
 * Declares a disposable, window-like surface. Callers show and hide it, and read or set its
 * caption, icon, visibility, position and size. They convert points with ToScreen and ToClient,
 * and subscribe to lifecycle, focus, input, paint, resize and data-change events. Bounds,
 * Location, Extent and the single-coordinate properties overlap, and nothing here ties them
 * together, so each implementation must keep them consistent.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Constants
{
    internal interface IControlSurface : IDisposable
    {
        void Show();

        void Hide();

        event EventHandler<EventArgs> Loaded;

        Icon Icon { get; set; }

        event EventHandler<EventArgs> Activated;

        event EventHandler<CancelEventArgs> Closing;

        string Caption { get; set; }

        bool IsLocked { get; }

        bool IsVisible { get; set; }

        bool IsReady { get; }

        LayoutInfo Layout { get; }

        AxisSelection State { get; set; }

        StepMode Mode { get; set; }

        Rectangle Bounds { get; set; }

        Point Location { get; set; }

        Point ToScreen(Point point);

        Point ToClient(Point point);

        Size Extent { get; set; }

        int Left { get; set; }

        int Top { get; set; }

        int Width { get; set; }

        int Height { get; set; }

        Rectangle ClientBounds { get; set; }

        Size ClientExtent { get; set; }

        event EventHandler<EventArgs> Deactivated;

        event EventHandler<EventArgs> Clicked;

        /// <summary>
        /// The Obsolete attribute has no message and no error flag, so existing uses still build
        /// and are only warned.
        /// </summary>
        [Obsolete]
        LegacyShortcut Shortcut { get; }

        event EventHandler<EventArgs> Resized;

        event EventHandler<EventArgs> Moved;

        event EventHandler<EventArgs> GotFocus;

        event EventHandler<EventArgs> LostFocus;

        event EventHandler<EventArgs> KeyPressed;

        event EventHandler<EventArgs> Painted;

        /// <summary>
        /// This is the one event whose arguments are ValueChangedArgs, so handlers need that
        /// signature rather than plain EventArgs.
        /// </summary>
        event EventHandler<ValueChangedArgs> DataChanged;

        event EventHandler<EventArgs> Disposing;

        event EventHandler<EventArgs> Refreshed;
    }
}
