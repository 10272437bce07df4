namespace CmCaptureOcxLib {
    
    /// <summary>
    /// The events of _DCmCaptureOcxEvents_Event and the finalizer that Dispose invokes; the add
    /// and remove methods they forward to are in CmCaptureOcxEvents.cs.
    /// </summary>
    internal sealed partial class _DCmCaptureOcxEvents_EventProvider {
        
        event _DCmCaptureOcxEvents_GetImageFileNameEventHandler _DCmCaptureOcxEvents_Event.GetImageFileName {
            add { this.add_GetImageFileName(value); }
            remove { this.remove_GetImageFileName(value); }
        }
        
        event _DCmCaptureOcxEvents_FinishSeriesCaptureEventHandler _DCmCaptureOcxEvents_Event.FinishSeriesCapture {
            add { this.add_FinishSeriesCapture(value); }
            remove { this.remove_FinishSeriesCapture(value); }
        }
        
        // Unadvises every sink still connected and releases the connection point. Failures are
        // ignored, since the control may already be gone.
        ~_DCmCaptureOcxEvents_EventProvider() {
            lock (this) {
                try {
                    if ((this.m_ConnectionPoint != null)) {
                        foreach (_DCmCaptureOcxEvents_SinkHelper tempSinkHelper in this.m_aEventSinkHelpers) {
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }
}
