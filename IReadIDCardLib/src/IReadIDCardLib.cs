namespace IReadIDCardLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Dispatch interface of the reader control, with the members AxIReadIDCard calls. Calls go
    /// through IDispatch::Invoke by DispId, so each DispId is the one IReadIDCardClass gives.
    /// The control's real IID is in none of the project's files: this Guid is a new one, so the
    /// cast from the real control object to this interface needs that IID put here.
    /// </summary>
    [ComImport]
    [Guid("3A1C4717-479E-492E-97B7-1CC637BA7F46")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType((Int16)(TypeLibTypeFlags.FDispatchable))]
    public interface _DIReadIDCard {

        [DispId(13)]
        string photo_path {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ReadIDCard();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCardID();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSex();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNation();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAddress();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBirthday();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValidStart();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValidEnd();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPolice();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDCardInfo();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadCard(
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
        string GetHeadName();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HttpSendFile(
                        [In] [MarshalAs(UnmanagedType.BStr)] string file_path, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string HttpUrl);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDPhotoBase64Str();
    }

    /// <summary>
    /// Coclass interface: the dispatch interface and its events together; CoClass names the class
    /// that `new IReadIDCard()` activates.
    /// </summary>
    [ComImport]
    [Guid("3A1C4717-479E-492E-97B7-1CC637BA7F46")]
    [CoClass(typeof(IReadIDCardClass))]
    public interface IReadIDCard : _DIReadIDCard, _DIReadIDCardEvents_Event {
    }

    /// <summary>
    /// Source interface of the control. It declares no events; its IID is the one Init() in the
    /// event provider asks the connection point container for.
    /// </summary>
    [ComImport]
    [Guid("A14668F3-5162-42FA-8FBB-3E2A6B917667")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType((Int16)(TypeLibTypeFlags.FDispatchable))]
    public interface _DIReadIDCardEvents {
    }

    /// <summary>
    /// .NET side of the source interface, with no events to add or remove.
    /// </summary>
    [ComEventInterface(typeof(_DIReadIDCardEvents), typeof(_DIReadIDCardEvents_EventProvider))]
    [TypeLibType((Int16)(TypeLibTypeFlags.FHidden))]
    [ComVisible(false)]
    public interface _DIReadIDCardEvents_Event {
    }

    internal sealed partial class _DIReadIDCardEvents_EventProvider {

        // Unadvises every sink still connected and releases the connection point. Failures are
        // ignored, since the control may already be gone.
        private void Dispose(bool disposing) {
            lock (this) {
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (_DIReadIDCardEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception) {
                }
            }
        }
    }
}
