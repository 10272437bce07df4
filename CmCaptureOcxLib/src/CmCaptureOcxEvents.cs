/*
 * Bridges events raised by a COM control to .NET delegates. The provider wraps the control's
 * connection point container and looks up one connection point lazily, on the first subscription.
 * Each add call creates a sink helper that holds only that handler, advises it on the connection
 * point and stores it with its cookie in one shared list. The COM source calls the sink's methods,
 * and the sink forwards each call to its delegate. Remove calls find the sink by delegate equality
 * and unadvise it by cookie, and the connection point is released once the last sink is gone.
 */
namespace CmCaptureOcxLib {
    using System.Runtime.InteropServices;
    using System;
    /// <summary>
    /// The COM source calls this object's methods through the event interface. Each instance has
    /// only one of its two delegate fields set, so a sink advised for one event ignores calls for
    /// the other.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCmCaptureOcxEvents_SinkHelper : _DCmCaptureOcxEvents {
        
        public _DCmCaptureOcxEvents_GetImageFileNameEventHandler m_GetImageFileNameDelegate;
        
        public _DCmCaptureOcxEvents_FinishSeriesCaptureEventHandler m_FinishSeriesCaptureDelegate;
        
        /// <summary>
        /// Cookie returned by Advise; Unadvise needs it to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// A null delegate means this sink was created for the other event, so the call is dropped.
        /// </summary>
        public void GetImageFileName(string fileName) {
            if ((m_GetImageFileNameDelegate != null)) {
                m_GetImageFileNameDelegate(fileName);
            }
        }
        
        public void FinishSeriesCapture() {
            if ((m_FinishSeriesCaptureDelegate != null)) {
                m_FinishSeriesCaptureDelegate();
            }
        }
        
        internal _DCmCaptureOcxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_GetImageFileNameDelegate = null;
            m_FinishSeriesCaptureDelegate = null;
        }
    }
    
    internal sealed partial class _DCmCaptureOcxEvents_EventProvider : _DCmCaptureOcxEvents_Event, IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the caller's lock whenever no connection point is held. It asks the container
        /// for the connection point matching the GUID built from the byte array, then starts an
        /// empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGUID = new System.Guid(new byte[] {
                        143,
                        246,
                        85,
                        176,
                        15,
                        127,
                        137,
                        76,
                        146,
                        22,
                        116,
                        105,
                        84,
                        235,
                        223,
                        199});
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new sink, so adding the same handler twice gives two sinks and two
        /// callbacks per event.
        /// </summary>
        public void add_GetImageFileName(_DCmCaptureOcxEvents_GetImageFileNameEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DCmCaptureOcxEvents_SinkHelper tempSinkHelper = new _DCmCaptureOcxEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_GetImageFileNameDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Only the first sink whose delegate equals the handler is removed. If no sink matches,
        /// nothing changes.
        /// </summary>
        public void remove_GetImageFileName(_DCmCaptureOcxEvents_GetImageFileNameEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int iter = 0; (iter < tempCount); iter = (iter + 1)) {
                        _DCmCaptureOcxEvents_SinkHelper tempSinkHelper = ((_DCmCaptureOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[iter]));
                        if (((tempSinkHelper.m_GetImageFileNameDelegate != null) 
                                    && tempSinkHelper.m_GetImageFileNameDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(iter);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount was read before RemoveAt, so a value of 1 means the list
                            // is now empty. For example, after two adds the first removal sees 2
                            // and keeps the connection point, and the second removal sees 1 and
                            // releases it. Sinks for both events share the list, so they are
                            // counted together.
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_GetImageFileName, but the handler goes into the FinishSeriesCapture
        /// slot.
        /// </summary>
        public void add_FinishSeriesCapture(_DCmCaptureOcxEvents_FinishSeriesCaptureEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DCmCaptureOcxEvents_SinkHelper tempSinkHelper = new _DCmCaptureOcxEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_FinishSeriesCaptureDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_GetImageFileName, matching on the FinishSeriesCapture delegate.
        /// </summary>
        public void remove_FinishSeriesCapture(_DCmCaptureOcxEvents_FinishSeriesCaptureEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int iter = 0; (iter < tempCount); iter = (iter + 1)) {
                        _DCmCaptureOcxEvents_SinkHelper tempSinkHelper = ((_DCmCaptureOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[iter]));
                        if (((tempSinkHelper.m_FinishSeriesCaptureDelegate != null) 
                                    && tempSinkHelper.m_FinishSeriesCaptureDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(iter);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws if the container does not implement IConnectionPointContainer. No
        /// connection point is looked up until the first add.
        /// </summary>
        public _DCmCaptureOcxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes the non-public instance Finalize method found through reflection, then stops the
        /// garbage collector from running the finalizer again.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
