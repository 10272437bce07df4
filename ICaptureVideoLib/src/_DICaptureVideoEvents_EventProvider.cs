namespace ICaptureVideoLib
{
  /// <summary>
  /// The events of _DICaptureVideoEvents_Event and the clean-up that Dispose calls; the add and
  /// remove methods they forward to are in Interop.ICaptureVideoLib.cs.
  /// </summary>
  internal sealed partial class _DICaptureVideoEvents_EventProvider
  {
    event ICaptureVideoLib._DICaptureVideoEvents_GetImageNameEventHandler ICaptureVideoLib._DICaptureVideoEvents_Event.GetImageName
    {
      add { add_GetImageName(value); }
      remove { remove_GetImageName(value); }
    }

    event ICaptureVideoLib._DICaptureVideoEvents_CaptureButtonEventEventHandler ICaptureVideoLib._DICaptureVideoEvents_Event.CaptureButtonEvent
    {
      add { add_CaptureButtonEvent(value); }
      remove { remove_CaptureButtonEvent(value); }
    }

    // Unadvises every sink still connected and releases the connection point. Failures are
    // ignored, since the control may already be gone.
    public void Finalize()
    {
      lock (this)
      {
        try
        {
          if (m_ConnectionPoint != null)
          {
            foreach (ICaptureVideoLib._DICaptureVideoEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
            {
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            }
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
        }
        catch (System.Exception)
        {
        }
      }
    }
  }
}
