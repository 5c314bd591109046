/*
 * Wraps two native windows: an outer top-level window and an inner child created with the outer
 * handle as its parent and sized to the outer client area. Geometry, text, icon and visibility
 * properties forward their writes to native calls, while the geometry getters return cached fields
 * instead of asking the window. ViewState and DisplayMode work together: a DisplayMode change
 * restyles and resizes the outer window, then reassigns the ViewState it had before. Most numeric
 * settings, such as show commands, style bits, flags and list capacities, are read at runtime from
 * ResourceLoader by key rather than written inline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace Constants
{

 internal sealed partial class WindowControl : IControlSurface, LegacyShortcut, IWindowBounds, IWindowState, IWindowEvents, IDisposable
 {
  /// <summary>
  /// Style flags combining the application-window and window-edge bits, with no extended style and
  /// an own-device-context class style alongside.
  /// </summary>
  private const Permissions FormStyle
   = Permissions.ApplicationWindow
   | Permissions.WindowEdge;

  private const Permissions FormExtendedStyle = 0;

  private const FlagSet FormClassStyle = FlagSet.OwnDeviceContext;

  private const long WMP_WM_COMMAND_SELECT_MENU_ITEM = 0x01000000;

  /// <summary>
  /// Instance handle of the module that defines WindowControl.
  /// </summary>
  private readonly IntPtr instanceHandle = Marshal.GetHINSTANCE(typeof(WindowControl).Module);
  private readonly IntPtr classNamePointer = Token036.ToNativeString(Token155.Create().ToString());
  /// <summary>
  /// Kept in a field so the delegate lives as long as this instance; a delegate whose function
  /// pointer is held by native code must not be garbage collected.
  /// </summary>
  private readonly WindowProc windowProcedureDelegate;
  private readonly uint classOptions = (uint)ResourceLoader.GetInt32(91388);
  private UIntPtr userData;
  private readonly NativeMethods.WindowClassInfo windowClass;
  private bool isDisposed;
  private bool isDestroyed;
  private bool isShown;
  private WindowHandleInfo outerWindow;
  private WindowHandleInfo innerWindow;
  /// <summary>
  /// displayMode is the current frame mode; savedDisplayMode holds the mode in force when full
  /// screen was entered, and pendingDisplayMode holds a mode assigned while ViewState was in the
  /// state that defers DisplayMode changes.
  /// </summary>
  private StepMode displayMode;
  private StepMode? savedDisplayMode;
  private StepMode? pendingDisplayMode;
  private AxisSelection viewState;
  private bool isChangingState;
  private bool isCreated;
  private bool isEnabled = ResourceLoader.GetInt32(91392) != 0;
  private bool isModal;
  private int modalDepth;
  private Rectangle bounds;
  private Rectangle clientBounds;
  private Rectangle restoreBounds;
  private Icon icon;
  /// <summary>
  /// Native function pointer for a delegate that wraps DefWindowProc.
  /// </summary>
  private readonly IntPtr defaultWindowProcedure = Marshal.GetFunctionPointerForDelegate(new WindowProc(NativeMethods.DefWindowProc));
  private FeatureCollection featureCollection = new FeatureCollection();
  private ChildItem childItem = new ChildItem();
  private ToolbarItem toolbarItem = new ToolbarItem();
  /// <summary>
  /// Both lists get their initial capacity from loaded settings; the constructor adds one entry to
  /// each.
  /// </summary>
  private IList<ChildItem> children = new List<ChildItem>(ResourceLoader.GetInt32(91396));
  private IList<ToolbarItem> toolbars = new List<ToolbarItem>(ResourceLoader.GetInt32(91400));

  /// <summary>
  /// One shared EmptyWindow instance for all callers.
  /// </summary>
  internal static readonly EmptyWindow NullObject = new EmptyWindow();

  /// <summary>
  /// Computed once per type by MapVirtualKey, from a loaded key code and mapping mode.
  /// </summary>
  private static readonly uint MappedKeyCode
   = NativeMethods.MapVirtualKey((KeyCode)ResourceLoader.GetInt32(91444), (PhaseCode)ResourceLoader.GetInt32(91448));

  private ValueChangedArgs keyArgs = new ValueChangedArgs((char)ResourceLoader.GetInt32(91404));
  /// <summary>
  /// Reused by the Text getter; its capacity is the most characters that getter reads.
  /// </summary>
  private StringBuilder textBuffer = new StringBuilder(ResourceLoader.GetInt32(91408));

  private int messageCount;
  private MessageData lastMessage;

  public event EventHandler<EventArgs> Opened;
  public event EventHandler<EventArgs> Created;
  public event EventHandler<EventArgs> Disposing2;
  public event EventHandler<EventArgs> Disposed;
  public event EventHandler<EventArgs> Loaded2;
  public event EventHandler<CancelEventArgs> Closing2;
  public event EventHandler<EventArgs> Activated2;
  public event EventHandler<EventArgs> Deactivated2;
  public event EventHandler<EventArgs> Resized2;
  public event EventHandler<EventArgs> Moved2;
  public event EventHandler<EventArgs> Focused;
  public event EventHandler<EventArgs> Blurred;
  public event EventHandler<EventArgs> Painted2;
  public event EventHandler<EventArgs> Scrolled;
  public event EventHandler<EventArgs> Invalidated;
  public event EventHandler<EventArgs> Clicked2;
  public event EventHandler<ValueChangedArgs> MessageReceived;
  public event EventHandler<EventArgs> Updated;
  public event EventHandler<EventArgs> Refreshed2;

  /// <summary>
  /// The window procedure delegate is created before either handle. The inner window needs the
  /// outer handle as its parent and takes its size from ClientSize, which at this point falls back
  /// to loaded defaults because clientBounds is still empty.
  /// </summary>
  public WindowControl(int x, int y, int width, int height, string title, WindowFlags flags, WindowOptions options)
  {
   windowProcedureDelegate = new WindowProc(WindowProcedure);
   outerWindow = new WindowHandleInfo(CreateHandle(x, y, width, height, title, flags, options, IntPtr.Zero), null);

   int innerX = ResourceLoader.GetInt32(91412);
   int innerY = ResourceLoader.GetInt32(91416);
   int innerWidth = ClientSize.Width;
   innerWindow = new WindowHandleInfo(CreateHandle(innerX, innerY, innerWidth, ClientSize.Height, title, flags, options, outerWindow.Handle), outerWindow);

   isShown = ResourceLoader.GetInt32(91420) != 0;

   childItem.Name = ResourceHolder.GetString(26889);
   childItem.Id = ResourceLoader.GetInt32(91424);
   childItem.Kind = ResourceLoader.GetInt32(91428);
   childItem.Order = ResourceLoader.GetInt32(91432);

   toolbarItem.Name = ResourceHolder.GetString(26940);
   toolbarItem.Id = ResourceLoader.GetInt32(91436);
   toolbarItem.Kind = ResourceLoader.GetInt32(91440);

   children.Add(childItem);
   toolbars.Add(toolbarItem);
  }

  /// <summary>
  /// PeekMessage's result is turned into 1 or 0 and compared with a loaded value; the message
  /// filter range and removal option are loaded too, so whether a peek removes the message depends
  /// on those settings.
  /// </summary>
  private bool HasPendingMessage
  {
   get
   {
    MessageData message = default(MessageData);
    return (NativeMethods.PeekMessage(ref message, outerWindow.Handle,
     ResourceLoader.GetInt32(91068), ResourceLoader.GetInt32(91072), ResourceLoader.GetInt32(91076)) ? 1 : 0)
     == ResourceLoader.GetInt32(91080);
   }
  }

  /// <summary>
  /// The getter returns the cached bounds field, which the setter does not write, so a read right
  /// after a set still returns the earlier value.
  /// </summary>
  public Rectangle Bounds2
  {
   get
   {
    return bounds;
   }
   set
   {
    NativeMethods.SetWindowPos(outerWindow.Handle, IntPtr.Zero, value.X, value.Y, value.Width, value.Height,
     (WindowStyle)ResourceLoader.GetInt32(91168));
   }
  }

  /// <summary>
  /// Sets only the position; the width, height and SetWindowPos flags passed along are loaded
  /// values.
  /// </summary>
  public Point Location2
  {
   get
   {
    return Bounds2.Location;
   }
   set
   {
    NativeMethods.SetWindowPos(outerWindow.Handle, IntPtr.Zero, value.X, value.Y,
     ResourceLoader.GetInt32(91172), ResourceLoader.GetInt32(91176),
     (WindowStyle)ResourceLoader.GetInt32(91180));
   }
  }

  /// <summary>
  /// Mirror of Location2: loaded x and y, the new width and height, and loaded flags.
  /// </summary>
  public Size OuterSize
  {
   get
   {
    return Bounds2.Size;
   }
   set
   {
    NativeMethods.SetWindowPos(outerWindow.Handle, IntPtr.Zero,
     ResourceLoader.GetInt32(91184), ResourceLoader.GetInt32(91188), value.Width, value.Height,
     (WindowStyle)ResourceLoader.GetInt32(91192));
   }
  }

  /// <summary>
  /// A zero width or height is replaced by a loaded default and written back to the field, so later
  /// reads keep it. The setter uses only the size of the given rectangle.
  /// </summary>
  public Rectangle ClientBounds2
  {
   get
   {
    if(clientBounds.Width == 0)
     clientBounds.Width = ResourceLoader.GetInt32(91196);

    if(clientBounds.Height == 0)
     clientBounds.Height = ResourceLoader.GetInt32(91200);

    return clientBounds;
   }
   set
   {
    ClientSize = value.Size;
   }
  }

  public Size ClientSize
  {
   get
   {
    return ClientBounds2.Size;
   }
   set
   {
    // Reads the outer window's current style, grows the requested client rectangle by the frame
    // that style adds using AdjustWindowRect, and applies the result as the outer size, so the
    // client area ends up at the requested size.
    AccessMask style = (AccessMask)SingletonHolder0822.ToInt32(
     NativeMethods.GetWindowLong(outerWindow.Handle, (ErrorKind)ResourceLoader.GetInt32(91204)));
    ValueKind windowRect = ValueKind.FromSize(value);
    NativeMethods.AdjustWindowRect(ref windowRect, style, ResourceLoader.GetInt32(91208) != 0);
    OuterSize = new Size(windowRect.Width, windowRect.Height);
   }
  }

  /// <summary>
  /// Left2 reads and writes the client-area width, and Top2 the height; each setter keeps the other
  /// dimension and goes through ClientBounds2.
  /// </summary>
  public int Left2
  {
   get
   {
    return ClientBounds2.Width;
   }
   set
   {
    ClientBounds2 = new Rectangle(ResourceLoader.GetInt32(91212), ResourceLoader.GetInt32(91216), value, Top2);
   }
  }

  public int Top2
  {
   get
   {
    return ClientBounds2.Height;
   }
   set
   {
    ClientBounds2 = new Rectangle(ResourceLoader.GetInt32(91220), ResourceLoader.GetInt32(91224), Left2, value);
   }
  }

  public int X
  {
   get
   {
    return Location2.X;
   }
   // Keeps the current Y taken from the cached bounds; the Y setter keeps X in the same way.
   set
   {
    Location2 = new Point(value, Y);
   }
  }

  public int Y
  {
   get
   {
    return Location2.Y;
   }
   set
   {
    Location2 = new Point(X, value);
   }
  }

  public Icon Icon2
  {
   get
   {
    return icon;
   }
   set
   {
    // The field is stored even before a handle exists; the two messages are sent only once the
    // outer handle is nonzero and differ only in their loaded wParam. A null icon sends a zero
    // handle.
    icon = value;

    if(outerWindow.Handle != IntPtr.Zero)
    {
     NativeMethods.SendMessage(outerWindow.Handle, (MessageCode)ResourceLoader.GetInt32(91228),
      new IntPtr(ResourceLoader.GetInt32(91232)), (icon == null ? IntPtr.Zero : value.Handle));

     NativeMethods.SendMessage(outerWindow.Handle, (MessageCode)ResourceLoader.GetInt32(91236),
      new IntPtr(ResourceLoader.GetInt32(91240)), (icon == null ? IntPtr.Zero : value.Handle));
    }
   }
  }

  public bool IsCreated
  {
   get
   {
    return isCreated;
   }
  }

  public string Text
  {
   get
   {
    // Empties the shared buffer, then GetWindowText fills it up to its capacity, so longer titles
    // come back cut short.
    SingletonHolder0902.Clear(textBuffer, ResourceLoader.GetInt32(91244), SingletonHolder0942.GetCount(textBuffer));
    NativeMethods.GetWindowText(outerWindow.Handle, textBuffer, SingletonHolder0862.GetCapacity(textBuffer));
    return textBuffer.ToString();
   }
   set
   {
    NativeMethods.SetWindowText(outerWindow.Handle, value);
   }
  }

  public bool Visible
  {
   get
   {
    return NativeMethods.IsWindowVisible(outerWindow.Handle);
   }
   set
   {
    if(value)
    {
     NativeMethods.ShowWindow(outerWindow.Handle, (ShowCommand)ResourceLoader.GetInt32(91248));
     // A modal window is also activated and brought to the foreground each time it is shown.
     if(isModal)
     {
      NativeMethods.SetActiveWindow(outerWindow.Handle);
      NativeMethods.SetForegroundWindow(outerWindow.Handle);
     }
    }
    else
    {
     NativeMethods.ShowWindow(outerWindow.Handle, (ShowCommand)ResourceLoader.GetInt32(91252));
    }
   }
  }

  public bool IsShown
  {
   get
   {
    return isShown;
   }
  }

  public AxisSelection ViewState
  {
   get
   {
    return viewState;
   }
   set
   {
    // Assigning the current state does nothing. Otherwise the show command and activation start
    // from loaded defaults, and each case below may replace them.
    if(ViewState == value)
     return;

    ShowCommand command = (ShowCommand)ResourceLoader.GetInt32(91260);
    bool activate = (byte)ResourceLoader.GetInt32(91264) != 0;
    isChangingState = ResourceLoader.GetInt32(91268) != 0;

    switch(value)
    {
     case AxisSelection.Normal:
      command = (ShowCommand)ResourceLoader.GetInt32(91272);
      if((int)ViewState == ResourceLoader.GetInt32(91276))
      {
       activate = (byte)ResourceLoader.GetInt32(91280) != 0;
      }
      break;

     case AxisSelection.Maximized:
      RestoreWindowStyle();
      // In this display mode the window is maximized by hand: the current bounds are saved in
      // restoreBounds and Bounds2 is set to the monitor work area, and the default show command
      // stays in place.
      if((int)DisplayMode == ResourceLoader.GetInt32(91284))
      {
       IntPtr monitor = NativeMethods.MonitorFromWindow(outerWindow.Handle, (ChoiceCode)ResourceLoader.GetInt32(91288));
       MonitorInfo monitorInfo = default(MonitorInfo);
       monitorInfo.Size = MonitorInfo.StructSize;
       NativeMethods.GetMonitorInfo(monitor, ref monitorInfo);
       restoreBounds = Bounds2;
       isChangingState = ResourceLoader.GetInt32(91292) != 0;
       Bounds2 = monitorInfo.WorkArea.ToRectangle();
      }
      else
      {
       command = (ShowCommand)ResourceLoader.GetInt32(91296);
      }
      break;

     case AxisSelection.Minimized:
      command = (ShowCommand)ResourceLoader.GetInt32(91300);
      break;

     case AxisSelection.FullScreen:
      RestoreWindowStyle();
      // Bounds and display mode are saved before the full-screen style is applied, so both can be
      // restored later.
      restoreBounds = Bounds2;
      savedDisplayMode = DisplayMode;
      ApplyFullScreenStyle();
      command = (ShowCommand)ResourceLoader.GetInt32(91304);
      NativeMethods.SetForegroundWindow(outerWindow.Handle);
      break;
    }

    // A zero command means no ShowWindow call.
    if(command != 0)
    {
     NativeMethods.ShowWindow(outerWindow.Handle, command);
    }

    if(activate)
    {
     ActivateWindow();
    }

    // When the chosen command matches this loaded value, bounds saved by maximizing or full screen
    // are reapplied once and then cleared.
    if((int)command == ResourceLoader.GetInt32(91308))
    {
     if(restoreBounds != Rectangle.Empty)
     {
      Bounds2 = restoreBounds;
      restoreBounds = Rectangle.Empty;
     }
    }
   }
  }

  public StepMode DisplayMode
  {
   get
   {
    return displayMode;
   }
   set
   {
    // While ViewState is in this loaded state, the new mode is only stored in pendingDisplayMode
    // and nothing else changes.
    if((int)ViewState == ResourceLoader.GetInt32(91312))
    {
     pendingDisplayMode = value;
     return;
    }

    if(displayMode == value)
     return;

    bool wasVisible = Visible;
    AxisSelection previousState = ViewState;
    RestoreWindowStyle();

    // Starts from a loaded base style and adds one loaded bit per mode; any other mode keeps the
    // base style.
    AccessMask style = (AccessMask)ResourceLoader.GetInt32(91316);

    switch(value)
    {
     case StepMode.None:
      style = style | (AccessMask)ResourceLoader.GetInt32(91320);
      break;

     case StepMode.Fixed:
      style = style | (AccessMask)ResourceLoader.GetInt32(91324);
      break;

     case StepMode.Sizable:
      style = style | (AccessMask)ResourceLoader.GetInt32(91328);
      break;
    }

    // The outer rectangle is derived from the current client size, so the client area keeps its
    // size under the new frame.
    ValueKind windowRect = ValueKind.FromSize(ClientSize);
    NativeMethods.AdjustWindowRectEx(ref windowRect, style, ResourceLoader.GetInt32(91332) != 0,
     (Permissions)ResourceLoader.GetInt32(91336));

    // If the window was visible, Visible is set from loaded flags on each side of the style and
    // position change.
    if(wasVisible)
    {
     Visible = ResourceLoader.GetInt32(91340) != 0;
    }

    NativeMethods.SetWindowLong(outerWindow.Handle, (ErrorKind)ResourceLoader.GetInt32(91344), new IntPtr((int)style));
    NativeMethods.SetWindowPos(outerWindow.Handle, IntPtr.Zero,
     ResourceLoader.GetInt32(91348), ResourceLoader.GetInt32(91352), windowRect.Width, windowRect.Height,
     (WindowStyle)ResourceLoader.GetInt32(91356));

    if(wasVisible)
    {
     Visible = ResourceLoader.GetInt32(91360) != 0;
    }

    // Reassigns the state held before the restyle, then notifies Invalidated subscribers, if any.
    ViewState = previousState;

    if(Invalidated != null)
    {
     Invalidated(this, EventArgs.Empty);
    }
   }
  }

  public LegacyShortcut Host
  {
   get
   {
    return this;
   }
  }

  /// <summary>
  /// Exposes the inner child window, not the outer frame.
  /// </summary>
  public LayoutInfo Surface
  {
   get
   {
    return innerWindow;
   }
  }

  /// <summary>
  /// Returns the live list, so callers' changes affect this window directly.
  /// </summary>
  public IList<ChildItem> Children
  {
   get
   {
    return children;
   }
  }

  public IList<ToolbarItem> Toolbars
  {
   get
   {
    return toolbars;
   }
  }

  public IList<IWindowFeature> Features
  {
   get
   {
    return featureCollection.Items;
   }
  }

  /// <summary>
  /// Calls Dispose(bool) with a loaded flag, then suppresses finalization.
  /// </summary>
  public void Dispose()
  {
   Dispose(ResourceLoader.GetInt32(91376) != 0);
   GC.SuppressFinalize(this);
  }
 }

 /// <summary>
 /// Implements IBufferFactory and holds only a private isUsed flag.
 /// </summary>
 internal sealed class WindowPlaceholder : IBufferFactory
 {
  private bool isUsed;
 }

}
