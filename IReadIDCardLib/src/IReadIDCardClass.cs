/*
 * Exposes a COM control to managed code. IReadIDCardClass declares its members as extern calls
 * that the runtime forwards to the COM object by dispatch ID; each returns either a 32-bit integer
 * or a string marshaled from a BSTR. Event wiring goes through _DIReadIDCardEvents_EventProvider.
 * Its constructor takes the object's IConnectionPointContainer, and once Init runs it looks up the
 * events connection point and creates an empty list for sink helpers. Each
 * _DIReadIDCardEvents_SinkHelper carries an integer cookie starting at zero, and disposing the
 * provider routes through Dispose(true).
 */
namespace IReadIDCardLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    #pragma warning disable


    /// <summary>
    /// FHidden hides the type from type library browsers, and ClassInterfaceType.None gives it no
    /// class interface, so COM clients reach it only through the events interface it implements.
    /// </summary>
    [TypeLibType((Int16)(TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DIReadIDCardEvents_SinkHelper : _DIReadIDCardEvents {

        /// <summary>
        /// Per-sink integer cookie, public so other code can set and read it directly; the
        /// constructor sets it to zero.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create sink helpers.
        /// </summary>
        internal _DIReadIDCardEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _DIReadIDCardEvents_EventProvider : _DIReadIDCardEvents_Event, System.IDisposable {
        /// <summary>
        /// Cast from the object handed to the constructor; Init looks up the connection point
        /// through it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, because the constructor does not create it; each call to Init
        /// replaces it with a new empty list.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Also null until Init runs; it then holds whatever FindConnectionPoint returned for the
        /// interface ID below.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Must run after construction and before the connection point or sink list is used, since
        /// it relies on m_ConnectionPointContainer already being set.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Guid(byte[]) needs exactly 16 bytes and throws ArgumentException otherwise; the
            // result is the interface ID passed to FindConnectionPoint.
            Guid iid = new Guid(new byte[] {
                        243,104,70,161,98,81,250,66,143,187,62,42,107,145,118,103});
            // The ComTypes declaration of FindConnectionPoint turns a failing HRESULT into an
            // exception, so if the object lacks this connection point, Init stops here and neither
            // field below is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException if pUnk does not implement
        /// IConnectionPointContainer. A null pUnk is stored as null, which makes the
        /// FindConnectionPoint call in Init throw a NullReferenceException.
        /// </summary>
        public _DIReadIDCardEvents_EventProvider(object pUnk) {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        /// <summary>
        /// The actual cleanup is done in Dispose(true); this public method only adds the
        /// finalization step after it.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Runs after the cleanup so the garbage collector does not call a finalizer for this
            // object afterwards.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport marks the class as a COM class identified by the Guid attribute. FCanCreate and
    /// FControl flag it as creatable and as a control, and ClassInterface(0) is
    /// ClassInterfaceType.None. ComSourceInterfaces names the events interface in a null-separated
    /// list ended by the double \0.
    /// </summary>
    [ComImport]
    [Guid("AD6DB163-16C6-425F-97DA-CC28F30F249A")]
    [TypeLibType(((Int16)(TypeLibTypeFlags.FCanCreate)) 
                | ((Int16)(TypeLibTypeFlags.FControl)))]
    [ClassInterface(((Int16)(0)))]
    [ComSourceInterfaces("IReadIDCardLib._DIReadIDCardEvents\0\0")]
    public class IReadIDCardClass : _DIReadIDCard, IReadIDCard, _DIReadIDCardEvents_Event {

        /// <summary>
        /// Every member below is extern with InternalCall, so it has no managed body: the runtime
        /// forwards each call to the COM object, and DispId gives the dispatch ID that late-bound
        /// IDispatch callers use. This member returns a raw 32-bit integer rather than a string.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int ReadIDCard();

        /// <summary>
        /// String results come back as BSTRs, which the marshaler converts to managed strings and
        /// frees; a null BSTR arrives as null.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardID();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSex();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNation();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAddress();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBirthday();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValidStart();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValidEnd();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPolice();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIDCardInfo();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getPhotobuf();

        /// <summary>
        /// The getter and setter share dispatch ID 13; the setter sends the new value in as a BSTR,
        /// and the getter returns one.
        /// </summary>
        [DispId(13)]
        public virtual extern string photo_path {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// All seven arguments are input-only, passed in this order: five 32-bit integers followed
        /// by two BSTR strings. The control's answer comes back as a single string.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadCard(
                        [In] [MarshalAs(UnmanagedType.I4)] int ComNo, 
                        [In] [MarshalAs(UnmanagedType.I4)] int TimeOut, 
                        [In] [MarshalAs(UnmanagedType.I4)] int Flag, 
                        [In] [MarshalAs(UnmanagedType.I4)] int SfzLx, 
                        [In] [MarshalAs(UnmanagedType.I4)] int Mode, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string Pre, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string Post);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHeadName();

        /// <summary>
        /// Both strings go to the COM object as input-only BSTRs, and the outcome is returned as a
        /// string like the other members.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HttpSendFile(
                        [In] [MarshalAs(UnmanagedType.BStr)] string file_path, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string HttpUrl);

        /// <summary>
        /// Takes no arguments and reports back only through its returned string.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string openIDReader();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string closeIDReader();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string authenticateIDReader();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string readIDCardIMEI();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getIDReaderInfo();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getJPGPhotobuf();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIDPhotoBase64Str();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSexCode();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNationCode();

        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIDPhotoPath();

        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIDCardContent();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardType();

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFingerFilePath();

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPassportId();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignCount();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEnName();

        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardVersion();

        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAdmissibleInstitution();

        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardNumber();

        /// <summary>
        /// Dispatch IDs run from 1 to 36 in declaration order with none repeated, so any new member
        /// needs an ID the COM object itself recognizes.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVisaInstitution();
    }
}
