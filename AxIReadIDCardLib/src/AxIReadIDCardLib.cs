/*
 * Hosts a COM ActiveX control as a Windows Forms control by deriving from AxHost. AxHost calls
 * AttachInterfaces to cast the created COM object to its dispatch interface and store it in ocx.
 * It then calls CreateSink to connect an event sink through a connection point, and later calls
 * DetachSink to disconnect it. Every public property and method first checks that ocx is set,
 * throwing InvalidActiveXStateException if not, then passes its arguments unchanged to the member
 * of ocx with the same name and returns that result. Callers can therefore use these members only
 * after the underlying control has been created and attached.
 */
namespace AxIReadIDCardLib {
    
    
    /// <summary>
    /// AxHost creates the COM object from the class id passed to the base constructor below, and
    /// this attribute carries the same id.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{d27f5aa7-f90e-476b-a507-221a0dc20947}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxIReadIDCard : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed reference to the control's dispatch interface. It stays null until
        /// AttachInterfaces succeeds, and because that method swallows exceptions, a failed cast
        /// leaves it null so that every wrapper member throws InvalidActiveXStateException.
        /// </summary>
        private IReadIDCardLib._DIReadIDCard ocx;
        
        /// <summary>
        /// Receives event callbacks from the control. It is created in CreateSink.
        /// </summary>
        private AxIReadIDCardEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Keeps the connection so DetachSink can disconnect it. It is only assigned if CreateSink
        /// gets through the ConnectionPointCookie constructor without an exception.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxIReadIDCard() : 
                base("d27f5aa7-f90e-476b-a507-221a0dc20947") {
        }

        /// <summary>
        /// Hidden stops the designer from writing photo_path into generated form code, so the
        /// property is not read or set while a form is designed or loaded. DispId 13 binds it to
        /// the dispatch member with that id.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual string photo_path {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("photo_path", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.photo_path;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("photo_path", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.photo_path = value;
            }
        }
        
        /// <summary>
        /// Returns the control's integer result as it is; this wrapper attaches no meaning to the
        /// values.
        /// </summary>
        public virtual int ReadIDCard() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadIDCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadIDCard();
        }
        
        /// <summary>
        /// Each getter from here on reads straight from ocx on every call with no caching, so its
        /// value always reflects whatever the control currently holds.
        /// </summary>
        public virtual string GetName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetName();
        }
        
        public virtual string GetCardID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCardID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCardID();
        }
        
        public virtual string GetSex() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSex();
        }
        
        public virtual string GetNation() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNation();
        }
        
        public virtual string GetAddress() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAddress();
        }
        
        public virtual string GetBirthday() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBirthday", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBirthday();
        }
        
        public virtual string GetValidStart() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetValidStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetValidStart();
        }
        
        public virtual string GetValidEnd() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetValidEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetValidEnd();
        }
        
        public virtual string GetPolice() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPolice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPolice();
        }
        
        public virtual string GetIDCardInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDCardInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetIDCardInfo();
        }
        
        public virtual string GetIDPhotoBase64Str() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDPhotoBase64Str", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetIDPhotoBase64Str();
        }
        
        /// <summary>
        /// All seven arguments are passed through untouched, and no range or null checks happen
        /// here, so any validation of these values is left to the control.
        /// </summary>
        public virtual string ReadCard(int comNo, int timeOut, int flag, int sfzLx, int mode, string pre, string post) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadCard(comNo, timeOut, flag, sfzLx, mode, pre, post);
        }
        
        public virtual string GetHeadName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHeadName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHeadName();
        }
        
        /// <summary>
        /// file_path and httpUrl reach the control exactly as given; this wrapper checks neither
        /// the file nor the URL.
        /// </summary>
        public virtual string HttpSendFile(string file_path, string httpUrl) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpSendFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpSendFile(file_path, httpUrl);
        }
        
        /// <summary>
        /// Builds the multicaster and connects it to the control's event interface. Any exception
        /// is caught, which can leave eventMulticaster set but cookie unassigned, so the control's
        /// methods still work while no event sink is connected.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxIReadIDCardEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IReadIDCardLib._DIReadIDCardEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Disconnects the connection made in CreateSink. Exceptions from Disconnect are caught so
        /// that AxHost can continue tearing down the control.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the created COM object, and casting it to the dispatch interface is what
        /// lets the wrapper members make early-bound calls through ocx.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((IReadIDCardLib._DIReadIDCard)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented event interface, not an
    /// automatically generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxIReadIDCardEventMulticaster : IReadIDCardLib._DIReadIDCardEvents {
        
        /// <summary>
        /// Host control that created this sink, passed in from CreateSink.
        /// </summary>
        private AxIReadIDCard parent;

        public AxIReadIDCardEventMulticaster(AxIReadIDCard parent) {
            this.parent = parent;
        }
    }
}
