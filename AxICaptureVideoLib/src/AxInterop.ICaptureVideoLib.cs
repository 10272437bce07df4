#pragma warning disable 1591

namespace AxICaptureVideoLib {
    
    
    /// <summary>
    /// Handler signature for GetImageName; the second argument carries the file name string the
    /// control reported, in its public szFileName field.
    /// </summary>
    public delegate void _DICaptureVideoEvents_GetImageNameEventHandler(object sender, _DICaptureVideoEvents_GetImageNameEvent e);
    
    [System.Windows.Forms.AxHost.ClsidAttribute("{9a73db73-2ca3-478d-9a3f-7e9d6a8d327c}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("GetImageName")]
    public partial class AxICaptureVideo : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed view of the running control, assigned only in AttachInterfaces; while it is null,
        /// every wrapper below throws instead of calling through, and it stays null if the cast
        /// there fails.
        /// </summary>
        private ICaptureVideoLib._DICaptureVideo ocx;
        
        /// <summary>
        /// Sink object the control calls into, created in CreateSink; holding it in this field
        /// keeps it reachable for as long as this host is.
        /// </summary>
        private AxICaptureVideoEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the connection-point subscription made in CreateSink, used by DetachSink to
        /// stop event delivery; it is null if CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Combined subscriber list for GetImageName; it is null while nobody is subscribed, which
        /// is why RaiseOnGetImageName tests it before invoking.
        /// </summary>
        private _DICaptureVideoEvents_GetImageNameEventHandler onGetImageName;
        
        /// <summary>
        /// Combined subscriber list for CaptureButtonEvent, null when empty and tested the same way
        /// in RaiseOnCaptureButtonEvent.
        /// </summary>
        private System.EventHandler onCaptureButtonEvent;
        
        public AxICaptureVideo() : 
                base("9a73db73-2ca3-478d-9a3f-7e9d6a8d327c") {
            // Registers AboutBox with AxHost, so AxHost's about-box request reaches the control
            // through the wrapper below and its null check.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Custom accessors keep subscribers in onGetImageName; Synchronized makes each add and
        /// remove lock this instance, so concurrent subscribe and unsubscribe calls cannot
        /// overwrite each other's result.
        /// </summary>
        public event _DICaptureVideoEvents_GetImageNameEventHandler GetImageName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns value itself when the list is null, so the first
                // subscriber needs no special case.
                onGetImageName = ((_DICaptureVideoEvents_GetImageNameEventHandler)(System.Delegate.Combine(onGetImageName, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out the last matching occurrence and returns null once the
                // list is empty; removing a handler that was never added leaves the list
                // unchanged.
                onGetImageName = ((_DICaptureVideoEvents_GetImageNameEventHandler)(System.Delegate.Remove(onGetImageName, value)));
            }
        }
        
        /// <summary>
        /// Same locking and combine pattern as GetImageName, for the parameterless capture-button
        /// notification, which reaches handlers with an empty EventArgs.
        /// </summary>
        public event System.EventHandler CaptureButtonEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                onCaptureButtonEvent = ((System.EventHandler)(System.Delegate.Combine(onCaptureButtonEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                onCaptureButtonEvent = ((System.EventHandler)(System.Delegate.Remove(onCaptureButtonEvent, value)));
            }
        }
        
        /// <summary>
        /// Each wrapper from here on follows one pattern: throw InvalidActiveXStateException naming
        /// the method while ocx is null, that is before AttachInterfaces has assigned it or when
        /// its cast failed, otherwise call the same-named interface method with the arguments as
        /// given. The int results are the control's own values, returned without inspection.
        /// </summary>
        public virtual int ShowDeviceErrorMessage(int bShowMessage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDeviceErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bShowMessage is passed as a plain int with no conversion, so which values mean what
            // is decided by the control.
            return this.ocx.ShowDeviceErrorMessage(bShowMessage);
        }
        
        /// <summary>
        /// All five strings go to the control exactly as the caller supplied them; the wrapper adds
        /// no checking or encoding of its own.
        /// </summary>
        public virtual int FtpUploadFile(string url, string userName, string password, string serverPath, string filePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FtpUploadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FtpUploadFile(url, userName, password, serverPath, filePath);
        }
        
        public virtual int GetFtpUploadState() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFtpUploadState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFtpUploadState();
        }
        
        public virtual int ReduceShadow(int bReduceShadow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReduceShadow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReduceShadow(bReduceShadow);
        }
        
        public virtual int RepairDistortion(int bRepairDistortion) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RepairDistortion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RepairDistortion(bRepairDistortion);
        }
        
        public virtual int StartContinuous(string szFilePath, int bShowWindow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartContinuous", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartContinuous(szFilePath, bShowWindow);
        }
        
        public virtual int SetVideoPara(int iParaType, int iParaValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVideoPara", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both ints are forwarded unchanged; no range is enforced here for either the
            // parameter selector or the value.
            return this.ocx.SetVideoPara(iParaType, iParaValue);
        }
        
        public virtual int GetVideoPara(int iParaType, int iValueType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoPara", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoPara(iParaType, iValueType);
        }
        
        public virtual int ShowWaterMark(int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowWaterMark(bShow);
        }
        
        /// <summary>
        /// iPortNo is forwarded without a range check, and the four strings are passed as given.
        /// </summary>
        public virtual int HTTPUploadFile(string szHostName, string szServerPath, int iPortNo, string szFileName, string szUserName, string szPassWord) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HTTPUploadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HTTPUploadFile(szHostName, szServerPath, iPortNo, szFileName, szUserName, szPassWord);
        }
        
        /// <summary>
        /// The wrapper stores nothing between calls, so any headers collected before an upload are
        /// held by the control, not by this host.
        /// </summary>
        public virtual int AddRequestHeader(string szHeaderKey, string szKeyValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddRequestHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddRequestHeader(szHeaderKey, szKeyValue);
        }
        
        /// <summary>
        /// One of the void wrappers: the control returns nothing, so apart from the null check the
        /// caller gets no result from this call.
        /// </summary>
        public virtual void ZoomInOut(int isOut) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomInOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomInOut(isOut);
        }
        
        public virtual void EnableStillImage(int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableStillImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableStillImage(bEnable);
        }
        
        /// <summary>
        /// Width and height go through unchanged; zero or negative values are not rejected here.
        /// </summary>
        public virtual int SetCutRect(int iWidth, int iHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCutRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCutRect(iWidth, iHeight);
        }
        
        public virtual int SetGrabbedDPI(int iXDPI, int iYDPI) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGrabbedDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetGrabbedDPI(iXDPI, iYDPI);
        }
        
        public virtual int SwitchVideoRange(int lRangeType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SwitchVideoRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SwitchVideoRange(lRangeType);
        }
        
        /// <summary>
        /// The COM interface declares these as ref parameters: the control overwrites the values
        /// passed in with the exposure value and its flags.
        /// </summary>
        public virtual int GetCameraExposure(int iDeviceIndex, ref int pIValue, ref int pIFlags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCameraExposure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCameraExposure(iDeviceIndex, ref pIValue, ref pIFlags);
        }
        
        /// <summary>
        /// The three arguments are forwarded in order; how lType changes the result is decided by
        /// the control.
        /// </summary>
        public virtual int MultiPageTiff(string szDesFileName, string szImageFileName, int lType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiPageTiff", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MultiPageTiff(szDesFileName, szImageFileName, lType);
        }
        
        /// <summary>
        /// lPageIdx is forwarded unchecked, so whether pages count from zero or one is the
        /// control's rule.
        /// </summary>
        public virtual int RemoveOnePageInTIFF(string szTiffFileName, int lPageIdx) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveOnePageInTIFF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RemoveOnePageInTIFF(szTiffFileName, lPageIdx);
        }
        
        public virtual int SetResolutionIndex(int iDeviceIndex, int iResIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetResolutionIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetResolutionIndex(iDeviceIndex, iResIndex);
        }
        
        /// <summary>
        /// String results come back as marshalled .NET strings and are returned without checking
        /// for null or empty.
        /// </summary>
        public virtual string Get2DimensionalBarCode(string strFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DimensionalBarCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get2DimensionalBarCode(strFile);
        }
        
        public virtual int GetFaceRegions(string src_path, string result_path) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFaceRegions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFaceRegions(src_path, result_path);
        }
        
        public virtual string GetBase64Ex(string szFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBase64Ex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBase64Ex(szFileName);
        }
        
        public virtual string GetBarcodeEx(string szFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBarcodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBarcodeEx(szFileName);
        }
        
        public virtual string GetResolutionEx(int iDeviceIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResolutionEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetResolutionEx(iDeviceIndex);
        }
        
        /// <summary>
        /// Takes the same six leading arguments as WaterMark further down plus bShow, all passed to
        /// the control in order.
        /// </summary>
        public virtual int AddWaterMarkEx(string szInfo, int iType, int iTransp, int iPos, int iSize, int iColor, int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddWaterMarkEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddWaterMarkEx(szInfo, iType, iTransp, iPos, iSize, iColor, bShow);
        }
        
        public virtual int ImageOptimization(int lOptimizationType, int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageOptimization", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImageOptimization(lOptimizationType, bEnable);
        }
        
        public virtual int AdvDevConf(int lConfiurationType, int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AdvDevConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AdvDevConf(lConfiurationType, bEnable);
        }
        
        /// <summary>
        /// Also the target of the delegate registered in the constructor, so a request from AxHost
        /// goes through this same null check.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// iDeviceIndex is not compared with GetDeviceCount here; an out-of-range index is left for
        /// the control to handle.
        /// </summary>
        public virtual int OpenDevice(int iDeviceIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenDevice(iDeviceIndex);
        }
        
        public virtual int CloseDeviceEx() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseDeviceEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseDeviceEx();
        }
        
        public virtual int ShowDevicePages(int iDeviceIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDevicePages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowDevicePages(iDeviceIndex);
        }
        
        public virtual int SetColorMode(int iColorMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetColorMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetColorMode(iColorMode);
        }
        
        public virtual int SetGrabbedDPIEx(int iDPI) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGrabbedDPIEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetGrabbedDPIEx(iDPI);
        }
        
        public virtual int GrabToFile(string szFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GrabToFile(szFileName);
        }
        
        /// <summary>
        /// iAngle goes to the control as any int; no set of allowed angles is enforced by the
        /// wrapper.
        /// </summary>
        public virtual int SetDeviceRotate(int iDeviceIndex, int iAngle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDeviceRotate(iDeviceIndex, iAngle);
        }
        
        public virtual int SetCutPageType(int iDeviceIndex, int iCutType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCutPageType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCutPageType(iDeviceIndex, iCutType);
        }
        
        public virtual int SetJPGQuality(int iJPGQuality) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJPGQuality", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetJPGQuality(iJPGQuality);
        }
        
        /// <summary>
        /// The resolution index later given to GetResolutionWidth, GetResolutionHeight or
        /// SetResolutionIndex is not checked against this count by the wrapper.
        /// </summary>
        public virtual int GetResolutionCount(int iDeviceIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResolutionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetResolutionCount(iDeviceIndex);
        }
        
        public virtual int GetResolutionWidth(int iDeviceIndex, int iResIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResolutionWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetResolutionWidth(iDeviceIndex, iResIndex);
        }
        
        public virtual int GetResolutionHeight(int iDeviceIndex, int iResIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResolutionHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetResolutionHeight(iDeviceIndex, iResIndex);
        }
        
        public virtual int SetResolutionByWH(int iDeviceIdx, int iResWidth, int iResHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetResolutionByWH", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetResolutionByWH(iDeviceIdx, iResWidth, iResHeight);
        }

        /// <summary>
        /// Device indexes taken by OpenDevice, GetResolutionCount and the other iDeviceIndex
        /// methods are forwarded without any bound taken from this count.
        /// </summary>
        public virtual int GetDeviceCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceCount();
        }

        public virtual string GetBase64String() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBase64String", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBase64String();
        }
        
        public virtual string GetBase64FromFile(string szFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBase64FromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBase64FromFile(szFileName);
        }
        
        /// <summary>
        /// Six arguments forwarded in order; the Ex form above adds only the trailing bShow.
        /// </summary>
        public virtual int WaterMark(string szInfo, int iType, int iTransp, int iPos, int iSize, int iColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WaterMark(szInfo, iType, iTransp, iPos, iSize, iColor);
        }
        
        public virtual string GetDeviceVIDPID(int iDeviceIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceVIDPID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceVIDPID(iDeviceIndex);
        }
        
        public virtual int SetDeviceBarcode(int iDeviceIndex, int iGetBarcode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeviceBarcode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDeviceBarcode(iDeviceIndex, iGetBarcode);
        }

        public virtual int GetBarcodeCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBarcodeCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBarcodeCount();
        }
        
        /// <summary>
        /// iBarcodeIndex is forwarded unchecked; GetBarcodeCount returns the number the control
        /// reports, but no bound is applied here.
        /// </summary>
        public virtual string GetBarcodeContent(int iBarcodeIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBarcodeContent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBarcodeContent(iBarcodeIndex);
        }
        
        public virtual string GetBarcodeTypeName(int iBarcodeIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBarcodeTypeName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBarcodeTypeName(iBarcodeIndex);
        }
        
        public virtual int SetCameraExposure(int iDeviceIndex, int iExposureValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCameraExposure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCameraExposure(iDeviceIndex, iExposureValue);
        }
        
        /// <summary>
        /// Single-value form that returns the control's int directly, unlike GetCameraExposure
        /// above, which also writes through its ref arguments.
        /// </summary>
        public virtual int GetCameraExposureEx(int iDeviceIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCameraExposureEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCameraExposureEx(iDeviceIndex);
        }
        
        public virtual int MergeImages(string szSrcFileName1, string szSrcFileName2, string szDstFileName, int iMergeType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeImages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeImages(szSrcFileName1, szSrcFileName2, szDstFileName, iMergeType);
        }
        
        public virtual int GetDeviceState(int iDeviceIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceState(iDeviceIndex);
        }
        
        public virtual string GetOcxVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOcxVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOcxVersion();
        }
        
        public virtual int TriggerAutoFocus() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TriggerAutoFocus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TriggerAutoFocus();
        }
        
        public virtual int ImagesToMultiPageFile(string szFileName, int iFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImagesToMultiPageFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImagesToMultiPageFile(szFileName, iFlag);
        }
        
        /// <summary>
        /// Starting and stopping are separate forwards and this host keeps no recording state, so
        /// any pairing rule between them is enforced, if at all, by the control.
        /// </summary>
        public virtual int StartRecordingVideo(string bstrFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRecordingVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartRecordingVideo(bstrFileName);
        }
        
        public virtual int StopRecordingVideo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecordingVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopRecordingVideo();
        }
        
        /// <summary>
        /// Builds the sink with this host as its parent and subscribes it to the control's
        /// _DICaptureVideoEvents connection point through ocx, so it depends on AttachInterfaces
        /// having set ocx. Any exception, for example from a null ocx or a control lacking that
        /// connection point, is discarded; cookie is then not assigned and the two events are never
        /// raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                eventMulticaster = new AxICaptureVideoEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(ICaptureVideoLib._DICaptureVideoEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Stops event delivery by disconnecting the cookie; if CreateSink never assigned it, the
        /// call throws and the catch absorbs it, so teardown continues in both cases.
        /// </summary>
        protected override void DetachSink() {
            try {
                cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Gets the control object from AxHost and casts it to the typed interface; if the cast
        /// throws, ocx is not assigned and every wrapper keeps throwing
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((ICaptureVideoLib._DICaptureVideo)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called by the sink for each incoming GetImageName; handlers run in subscription order
        /// before this returns, so the control's call waits until they finish, and with no
        /// subscribers the event is dropped.
        /// </summary>
        internal void RaiseOnGetImageName(object sender, _DICaptureVideoEvents_GetImageNameEvent e) {
            if ((this.onGetImageName != null)) {
                this.onGetImageName(sender, e);
            }
        }
        
        /// <summary>
        /// Same dispatch for the capture-button notification: synchronous, in subscription order,
        /// and dropped when the list is null.
        /// </summary>
        internal void RaiseOnCaptureButtonEvent(object sender, System.EventArgs e) {
            if ((this.onCaptureButtonEvent != null)) {
                this.onCaptureButtonEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument object for GetImageName, created afresh for each event to carry the string the
    /// control passed.
    /// </summary>
    public class _DICaptureVideoEvents_GetImageNameEvent {
        
        /// <summary>
        /// A public field, not a property; GetImageName below builds a new instance per call and
        /// does not read it after raising, so a value a handler writes here is not returned to the
        /// control by that path.
        /// </summary>
        public string szFileName;
        
        public _DICaptureVideoEvents_GetImageNameEvent(string szFileName) {
            this.szFileName = szFileName;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented _DICaptureVideoEvents interface,
    /// which is the one the connection point in CreateSink subscribes.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxICaptureVideoEventMulticaster : ICaptureVideoLib._DICaptureVideoEvents {
        
        /// <summary>
        /// Host that receives the forwarded events; set once in the constructor and never changed.
        /// </summary>
        private AxICaptureVideo parent;
        
        public AxICaptureVideoEventMulticaster(AxICaptureVideo parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Entry point the control calls; it wraps the file name and raises the event with the
        /// host, not this sink, as sender, so handlers see the control they subscribed to.
        /// </summary>
        public virtual void GetImageName(string szFileName) {
            _DICaptureVideoEvents_GetImageNameEvent e = new _DICaptureVideoEvents_GetImageNameEvent(szFileName);
            this.parent.RaiseOnGetImageName(this.parent, e);
        }
        
        /// <summary>
        /// Same forwarding for the capture-button notification, passing a new empty EventArgs each
        /// time and the host as sender.
        /// </summary>
        public virtual void CaptureButtonEvent() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCaptureButtonEvent(this.parent, e);
        }
    }
}

#pragma warning restore 1591
