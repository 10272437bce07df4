/*
 * Wraps a COM video capture control for .NET callers. ICaptureVideoClass is an imported COM class:
 * its extern methods have no managed bodies, and the runtime forwards each call to the control.
 * Its two events carry callbacks from the control back to managed handlers. The event provider
 * sets up those callbacks lazily. On the first add it looks up the control's connection point for
 * the event interface. For each handler it creates a sink helper, registers the sink with Advise
 * and keeps the cookie Advise returns. The sink is the object the control calls, and it forwards
 * each callback to the one delegate it holds. Removing a handler passes that cookie to Unadvise,
 * and removing the last sink releases the connection point, so the next add starts over.
 */
namespace ICaptureVideoLib
{
  /// <summary>
  /// Event sink helper for _DICaptureVideoEvents.
  /// </summary>
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _DICaptureVideoEvents_SinkHelper : ICaptureVideoLib._DICaptureVideoEvents
  {
    /// <summary>
    /// Handler run by GetImageName. The provider sets it right after Advise, and only on sinks
    /// created by add_GetImageName. Sinks made for the other event leave it null, so each sink
    /// serves exactly one handler of one event.
    /// </summary>
    public ICaptureVideoLib._DICaptureVideoEvents_GetImageNameEventHandler m_GetImageNameDelegate = default;
    /// <summary>
    /// Handler run by CaptureButtonEvent. It is set only on sinks created by add_CaptureButtonEvent
    /// and stays null on every other sink.
    /// </summary>
    public ICaptureVideoLib._DICaptureVideoEvents_CaptureButtonEventEventHandler m_CaptureButtonEventDelegate = default;
    /// <summary>
    /// Cookie returned by IConnectionPoint.Advise for this sink. The provider hands it back to
    /// Unadvise when the matching handler is removed, so it must not change while the sink is
    /// registered.
    /// </summary>
    public int m_dwCookie = default;

    /// <summary>
    /// Internal, so only code in this assembly creates sinks. A new sink has no delegate and a zero
    /// cookie until the provider fills both in after Advise succeeds.
    /// </summary>
    internal _DICaptureVideoEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_GetImageNameDelegate = null;
      m_CaptureButtonEventDelegate = null;
    }

    /// <summary>
    /// Called by the COM control through the event interface, and passes the file name straight to
    /// the stored handler. On a sink that holds no GetImageName handler, such as one registered for
    /// CaptureButtonEvent, the call returns without doing anything.
    /// </summary>
    public void GetImageName(string szFileName)
    {
      if (m_GetImageNameDelegate != null) m_GetImageNameDelegate(szFileName);
    }

    /// <summary>
    /// Called by the control on every advised sink. Only a sink created by add_CaptureButtonEvent
    /// holds a delegate here, so each registered handler runs once per callback.
    /// </summary>
    public void CaptureButtonEvent()
    {
      if (m_CaptureButtonEventDelegate != null) m_CaptureButtonEventDelegate();
    }
  }

  /// <summary>
  /// Event Provider class for _DICaptureVideoEvents.
  /// </summary>
  internal sealed partial class _DICaptureVideoEvents_EventProvider : ICaptureVideoLib._DICaptureVideoEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Taken from the control object in the constructor. It is used only by Init, to find the
    /// connection point.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = default;
    /// <summary>
    /// Sinks that are currently advised, in the order they were added. It is null before the first
    /// add and again after the last remove, and both remove methods treat null as nothing
    /// registered.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers = default;
    /// <summary>
    /// Null before the first add and after the last sink is removed. Both add methods use that null
    /// as the signal to run Init again.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = default;

    /// <summary>
    /// _DICaptureVideoEvents_EventProvider constructor.
    /// </summary>
    public _DICaptureVideoEvents_EventProvider(object pointContainer)
    {
      // The cast throws InvalidCastException if the object is not a connection point container.
      // The lookup itself waits until the first handler is added, so an object that never gets a
      // subscriber never touches its connection point.
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pointContainer;
    }

    // Initializes the connection point information.
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      // Identifier of the outgoing event interface, built from its 16 bytes. It must be the
      // interface the control fires events on, or the lookup on the next line fails.
      System.Guid connectionPointGuid = new System.Guid(new byte[] { 221, 186, 219, 131, 145, 192, 104, 65, 136, 99, 69, 188, 181, 39, 49, 21 });
      // In the ComTypes interface this method returns void, so a failing lookup surfaces as an
      // exception. When that happens, the fields below are not changed and the add that called
      // Init does not proceed.
      m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out tempConnectionPoint);
      m_ConnectionPoint = tempConnectionPoint;
      // Starts a new, empty sink list. Init runs only while m_ConnectionPoint is null, so this
      // replaces the null left by the last removal rather than discarding live sinks.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Adds the specified delegate to a list that each event provider maintains.
    /// </summary>
    public void add_GetImageName(ICaptureVideoLib._DICaptureVideoEvents_GetImageNameEventHandler handler)
    {
      // Locking the provider instance serializes adds and removes. Without the lock, two first
      // subscribers could each run Init, and the list and connection point could disagree.
      lock (this)
      {
        // Lazy setup on first use, or on the first use after everything was removed and released.
        if (m_ConnectionPoint == null) Init();
        ICaptureVideoLib._DICaptureVideoEvents_SinkHelper sinkHelper = new ICaptureVideoLib._DICaptureVideoEvents_SinkHelper();
        int dwCookie = 0;
        // Registers the sink with the control, and from here the control may call it. If Advise
        // throws, the sink never reaches the list and nothing needs undoing.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        // The delegate is assigned after Advise. A callback that arrives in between finds null and
        // is dropped.
        sinkHelper.m_GetImageNameDelegate = handler;
        // Every add appends a new sink, even for a handler that is already registered. Adding the
        // same handler twice makes it run twice per event, and it then takes two removes to stop
        // it.
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }

    /// <summary>
    /// Removes the specified delegate to the list that each event provider maintains.
    /// </summary>
    public void remove_GetImageName(ICaptureVideoLib._DICaptureVideoEvents_GetImageNameEventHandler handler)
    {
      // Same lock as the add methods, so a removal never sees a half-built list or a connection
      // point that is being released.
      lock (this)
      {
        // A null list means no sink exists for either event. Removing a handler that was never
        // added, or removing after the last sink is gone, returns silently.
        if (m_aEventSinkHelpers != null)
        {
          // Count is the size before removal. The loop breaks right after RemoveAt, so it never
          // reads the shifted entries or runs past the shortened list.
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            ICaptureVideoLib._DICaptureVideoEvents_SinkHelper sinkHelper = (ICaptureVideoLib._DICaptureVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Delegate.Equals matches the same target and method. Sinks for the other event hold
            // null here and are skipped, and only the first matching sink is removed.
            if ((sinkHelper.m_GetImageNameDelegate != null) && (sinkHelper.m_GetImageNameDelegate.Equals(handler)))
            {
              // Taken out of the list before Unadvise runs. If Unadvise throws, the sink is
              // already gone from the list and will not be matched again.
              m_aEventSinkHelpers.RemoveAt(index);
              // Uses the cookie saved at Advise time to tell the control to stop calling this
              // sink.
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // A count of 1 means the removed sink was the only one left. For example, with one
              // sink the list is now empty, so the connection point is released and both fields go
              // back to null. With three sinks, two remain and the connection stays open.
              if (count == 1)
              {
                // Drops the runtime wrapper's reference to the connection point. Nulling the field
                // next lets the following add run Init and look it up again.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Stops after the first match, so a handler added twice keeps its second sink.
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Adds the specified delegate to a list that each event provider maintains.
    /// </summary>
    public void add_CaptureButtonEvent(ICaptureVideoLib._DICaptureVideoEvents_CaptureButtonEventEventHandler handler)
    {
      // Same locking and lazy setup as add_GetImageName. Both events share one connection point
      // and one sink list.
      lock (this)
      {
        if (m_ConnectionPoint == null) Init();
        ICaptureVideoLib._DICaptureVideoEvents_SinkHelper sinkHelper = new ICaptureVideoLib._DICaptureVideoEvents_SinkHelper();
        int dwCookie = 0;
        // Each handler gets its own Advise and cookie, so the control calls this sink separately
        // from any GetImageName sinks.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        // Only this delegate is set. The sink's GetImageName path stays inert because its delegate
        // is null.
        sinkHelper.m_CaptureButtonEventDelegate = handler;
        // Appended like every other sink. Duplicates are kept, and each one runs on every button
        // callback.
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }

    /// <summary>
    /// Removes the specified delegate to the list that each event provider maintains.
    /// </summary>
    public void remove_CaptureButtonEvent(ICaptureVideoLib._DICaptureVideoEvents_CaptureButtonEventEventHandler handler)
    {
      lock (this)
      {
        // Nothing to remove once the list has been reset to null.
        if (m_aEventSinkHelpers != null)
        {
          // The pre-removal size decides below whether this removal empties the list.
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            ICaptureVideoLib._DICaptureVideoEvents_SinkHelper sinkHelper = (ICaptureVideoLib._DICaptureVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Skips GetImageName sinks, whose button delegate is null, and matches the first sink
            // whose handler equals the one given.
            if ((sinkHelper.m_CaptureButtonEventDelegate != null) && (sinkHelper.m_CaptureButtonEventDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              // Ends the control's calls to this sink only. Other sinks keep their own cookies and
              // stay advised.
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // When this was the last sink of either kind, the shared connection point is
              // released. A GetImageName sink that is still registered keeps the count above 1 and
              // the connection open.
              if (count == 1)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // One removal per call, matching one add.
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Releases resources associated with _DICaptureVideoEvents_EventProvider.
    /// </summary>
    public void Dispose()
    {
      // Runs the finalization logic directly. SuppressFinalize then stops the garbage collector
      // from running it a second time for this object.
      Finalize();
      System.GC.SuppressFinalize(this);
    }
  }


  /// <summary>
  /// ComImport means the class has no managed implementation. Constructing it makes the runtime
  /// create the COM object named by the Guid attribute and route member calls to it.
  /// ComSourceInterfaces names _DICaptureVideoEvents as the outgoing interface whose calls become
  /// this class's events.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DICaptureVideoEvents))]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(34))]
  [System.Runtime.InteropServices.GuidAttribute("9A73DB73-2CA3-478D-9A3F-7E9D6A8D327C")]
  public class ICaptureVideoClass : ICaptureVideoLib._DICaptureVideo, ICaptureVideoLib.ICaptureVideo, ICaptureVideoLib._DICaptureVideoEvents_Event
  {
    /// <summary>
    /// MethodImpl with InternalCall and a Runtime code type gives this method no managed body, so
    /// the runtime supplies the call. PreserveSig keeps the declared signature as is. Dispatch id
    /// -552 is the standard id for an About box.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(-552)]
    public virtual extern void AboutBox();

    /// <summary>
    /// The int result comes back from the control unchanged. What each value and each device index
    /// means is decided by the control, not by this wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public virtual extern int OpenDevice(int iDeviceIndex);

    /// <summary>
    /// Takes no device index, unlike OpenDevice, so any choice of which device to close is made by
    /// the control.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public virtual extern int CloseDeviceEx();

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public virtual extern int ShowDevicePages(int iDeviceIndex);

    /// <summary>
    /// Plain int arguments and results cross the COM boundary by value with no conversion.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public virtual extern int SetColorMode(int iColorMode);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public virtual extern int SetGrabbedDPIEx(int iDPI);

    /// <summary>
    /// The managed string is marshaled as a COM BSTR for the call, and the int status comes back
    /// unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public virtual extern int GrabToFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName);

    /// <summary>
    /// Two int arguments are passed by position. Swapping their order still compiles but sends
    /// different values to the control.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public virtual extern int SetDeviceRotate(int iDeviceIndex, int iAngle);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public virtual extern int SetCutPageType(int iDeviceIndex, int iCutType);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public virtual extern int SetJPGQuality(int iJPGQuality);

    /// <summary>
    /// A count returned by the control. The width and height getters below take a resolution index,
    /// which the caller pairs with this count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public virtual extern int GetResolutionCount(int iDeviceIndex);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public virtual extern int GetResolutionWidth(int iDeviceIndex, int iResIndex);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public virtual extern int GetResolutionHeight(int iDeviceIndex, int iResIndex);

    /// <summary>
    /// Both dimensions are sent as given. Nothing in the wrapper checks them against the values
    /// reported by the width and height getters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public virtual extern int SetResolutionByWH(int iDeviceIdx, int iResWidth, int iResHeight);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public virtual extern int GetDeviceCount();

    /// <summary>
    /// The control's BSTR result is converted into a managed string on return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public virtual extern string GetBase64String();

    /// <summary>
    /// Both directions use BSTR: the file name goes in as one, and the result comes back as one and
    /// is converted to a managed string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public virtual extern string GetBase64FromFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName);

    /// <summary>
    /// One string and five ints are sent positionally. AddWaterMarkEx further down takes the same
    /// six arguments plus one more int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public virtual extern int WaterMark([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szInfo, int iType, int iTransp, int iPos, int iSize, int iColor);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public virtual extern string GetDeviceVIDPID(int iDeviceIndex);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public virtual extern int SetDeviceBarcode(int iDeviceIndex, int iGetBarcode);

    /// <summary>
    /// The count returned here and the index passed to the two barcode string getters below both
    /// come from the control and are not checked in managed code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public virtual extern int GetBarcodeCount();

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public virtual extern string GetBarcodeContent(int iBarcodeIndex);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public virtual extern string GetBarcodeTypeName(int iBarcodeIndex);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public virtual extern int SetCameraExposure(int iDeviceIndex, int iExposureValue);

    /// <summary>
    /// Returns a single int. GetCameraExposure further down instead reports through two
    /// by-reference ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public virtual extern int GetCameraExposureEx(int iDeviceIndex);

    /// <summary>
    /// Three file names are each marshaled as a BSTR, followed by an int passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public virtual extern int MergeImages([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSrcFileName1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSrcFileName2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDstFileName, int iMergeType);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    public virtual extern int GetDeviceState(int iDeviceIndex);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    public virtual extern string GetOcxVersion();

    /// <summary>
    /// Takes no arguments, so any device it acts on is chosen by the control.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    public virtual extern int TriggerAutoFocus();

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    public virtual extern int ImagesToMultiPageFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName, int iFlag);

    /// <summary>
    /// StartRecordingVideo and StopRecordingVideo are separate calls. Any pairing between them is
    /// kept by the control, not by this class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(30)]
    public virtual extern int StartRecordingVideo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(31)]
    public virtual extern int StopRecordingVideo();

    /// <summary>
    /// The int parameter is passed as a plain number. The wrapper does no bool conversion, so the
    /// caller chooses the value the control expects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(32)]
    public virtual extern int ShowDeviceErrorMessage(int bShowMessage);

    /// <summary>
    /// All five strings, the password included, are marshaled as BSTR values in the order declared.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(33)]
    public virtual extern int FtpUploadFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string password, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string serverPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);

    /// <summary>
    /// Returns the control's int with no interpretation by the wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(34)]
    public virtual extern int GetFtpUploadState();

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(35)]
    public virtual extern int ReduceShadow(int bReduceShadow);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(36)]
    public virtual extern int RepairDistortion(int bRepairDistortion);

    /// <summary>
    /// A BSTR path followed by an int flag, passed positionally.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(37)]
    public virtual extern int StartContinuous([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilePath, int bShowWindow);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(38)]
    public virtual extern int SetVideoPara(int iParaType, int iParaValue);

    /// <summary>
    /// Both ints select what to read, and the answer is the int return value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(39)]
    public virtual extern int GetVideoPara(int iParaType, int iValueType);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(40)]
    public virtual extern int ShowWaterMark(int bShow);

    /// <summary>
    /// Mixes strings with an int port number. The int sits third, between two strings, so argument
    /// order must match this declaration exactly.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(41)]
    public virtual extern int HTTPUploadFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szHostName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szServerPath, int iPortNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPassWord);

    /// <summary>
    /// Two strings marshaled as BSTR. The result is the control's int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(42)]
    public virtual extern int AddRequestHeader([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szHeaderKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKeyValue);

    /// <summary>
    /// Declared void, so the call gives the caller no status to check.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(43)]
    public virtual extern void ZoomInOut(int isOut);

    /// <summary>
    /// Also void, with an int flag passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(44)]
    public virtual extern void EnableStillImage(int bEnable);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(45)]
    public virtual extern int SetCutRect(int iWidth, int iHeight);

    /// <summary>
    /// From here the dispatch ids jump to 102 and above. Each attribute ties the member to the
    /// control's member with that id, so the values must stay as declared.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(102)]
    public virtual extern int SetGrabbedDPI(int iXDPI, int iYDPI);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(106)]
    public virtual extern int SwitchVideoRange(int lRangeType);

    /// <summary>
    /// The two ints are passed by reference, so values the control writes into them are visible in
    /// the caller's variables after the call returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(107)]
    public virtual extern int GetCameraExposure(int iDeviceIndex, ref int pIValue, ref int pIFlags);

    /// <summary>
    /// Two BSTR file names, then an int, passed in the declared order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(112)]
    public virtual extern int MultiPageTiff([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDesFileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szImageFileName, int lType);

    /// <summary>
    /// A BSTR file name and an int page index. The index is not range-checked here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(113)]
    public virtual extern int RemoveOnePageInTIFF([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szTiffFileName, int lPageIdx);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(114)]
    public virtual extern int SetResolutionIndex(int iDeviceIndex, int iResIndex);

    /// <summary>
    /// BSTR in and BSTR out, converted to and from managed strings at the call boundary.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(115)]
    public virtual extern string Get2DimensionalBarCode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);

    /// <summary>
    /// Two paths marshaled as BSTR values, with the control's int status returned.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(116)]
    public virtual extern int GetFaceRegions([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string src_path, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string result_path);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(117)]
    public virtual extern string GetBase64Ex([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(118)]
    public virtual extern string GetBarcodeEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName);

    /// <summary>
    /// Takes a device index and returns the control's BSTR as a managed string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispIdAttribute(119)]
    public virtual extern string GetResolutionEx(int iDeviceIndex);

    /// <summary>
    /// The same six arguments as WaterMark, plus a trailing int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(120)]
    public virtual extern int AddWaterMarkEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szInfo, int iType, int iTransp, int iPos, int iSize, int iColor, int bShow);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(121)]
    public virtual extern int ImageOptimization(int lOptimizationType, int bEnable);

    /// <summary>
    /// Two ints passed by value. The parameter name is kept exactly as the control's type
    /// information spells it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.DispIdAttribute(122)]
    public virtual extern int AdvDevConf(int lConfiurationType, int bEnable);

    /// <summary>
    /// An extern event with no managed accessors. The runtime supplies add and remove, and a
    /// handler attached here receives the file name the control passes to GetImageName.
    /// </summary>
    public virtual extern event ICaptureVideoLib._DICaptureVideoEvents_GetImageNameEventHandler GetImageName;

    /// <summary>
    /// Handlers attached here take no arguments and run each time the control raises
    /// CaptureButtonEvent.
    /// </summary>
    public virtual extern event ICaptureVideoLib._DICaptureVideoEvents_CaptureButtonEventEventHandler CaptureButtonEvent;
  }
}
