/*
 * Declares the managed view of an ActiveX capture control so that .NET code can call it and
 * receive its notifications. Every call on _DCmCaptureOcx goes out through IDispatch and is picked
 * by the DispId on each member, not by its name or its position in the interface. Results come
 * back as BSTR strings or as int status values whose meaning the control defines. The control
 * calls back through the _DCmCaptureOcxEvents source interface. The two delegates give those
 * callbacks .NET signatures, and _DCmCaptureOcxEvents_Event exposes them as events on the
 * CmCaptureOcx coclass interface. Nothing here runs logic: these are declarations that the runtime
 * binds to the control.
 */
namespace CmCaptureOcxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 marks this as a pure dispinterface, and TypeLibType 0x1000 flags it as
    /// dispatchable, so the runtime invokes members through IDispatch.Invoke using their DispIds.
    /// The Guid must stay equal to the control's interface ID, and the coclass interface below
    /// reuses it.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), InterfaceType((short) 2), Guid("873E22E2-7397-4815-AD41-73CFF13A3BFA")]
    public interface _DCmCaptureOcx
    {
        /// <summary>
        /// DispId -552 is the standard OLE about-box dispatch ID, so a host can show the control's
        /// about dialog without knowing the rest of the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The two parameters carry no descriptive names. The string goes out as a BSTR and the
        /// result comes back as one, and the marshaler converts both to and from System.String.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        string HelloWorld(int __MIDL___DCmCaptureOcx0000, [MarshalAs(UnmanagedType.BStr)] string __MIDL___DCmCaptureOcx0001);
        /// <summary>
        /// Flag-like arguments such as this one are declared as int, not bool, so no VARIANT_BOOL
        /// conversion takes place and the control receives exactly the number passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        int AutoCrop(int bAutoCrop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        int AutoFocus();
        /// <summary>
        /// Path arguments like this one are handed over as BSTR text and are not changed by the
        /// marshaler.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CaptureImage([MarshalAs(UnmanagedType.BStr)] string ImgPath);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CusCrop(int bCusCrop);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        int Destory();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void EndVideo();
        /// <summary>
        /// This index is read in the same terms as the index that SetResolution takes and that
        /// GetResolution looks up. Nothing on this side checks its range.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurResolutionIndex();
        /// <summary>
        /// The count returned here bounds the DevIndex values passed to GetDevFriendName, and the
        /// Index values passed to GetDevDisplayName and GetDevSN. Only the control checks an
        /// out-of-range index, if it checks at all.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDevCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        string GetDevFriendName(int DevIndex);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetResolution(int ResIndex);
        /// <summary>
        /// The count returned here pairs with GetResolution(ResIndex), which gives one resolution
        /// as a string for each index.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetResolutionCount();
        /// <summary>
        /// The count returned here pairs with GetSerImgFileNameAt, which returns one file name for
        /// each FileNameIndex.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSerImgFileCount();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerImgFileNameAt(int FileNameIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        int Initial();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PreviewFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ReadBarCode(int bReadBar);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RotateVideo(int RotIndex);
        /// <summary>
        /// DispId 20 is written in decimal while its neighbours are hexadecimal. The numbers still
        /// run one after another: 0x13 is 19, then 20, then 0x15 is 21.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SeriesCapture(int bSerCap, [MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDenoise(int bDenoise);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        int SetFileType(int FileIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        int SetImageColorMode(int ClrIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        int SetJpgQuanlity(int QuaNum);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetResolution(int ResIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        int ShowImageSettingWindow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        int StartRun(int bStartRun);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StartVideo([MarshalAs(UnmanagedType.BStr)] string VideoPath, int bAudio);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpdataFile([MarshalAs(UnmanagedType.BStr)] string URLPath, [MarshalAs(UnmanagedType.BStr)] string FilePath, int bFileDelete);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        int ZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        int ZoomOut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureToBase64();
        /// <summary>
        /// Every ref argument is passed by reference so the control can write back into it. lpBuf
        /// is declared as a single byte by reference, so the declaration alone states nothing about
        /// the buffer length the control expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        int CaptureToBinary(ref byte lpBuf, ref int Width, ref int Height, ref int nLzzine);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        int SetBrightness(int BriNum);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetExposure(int ExpNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        int AutoExposure(int bExp);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        string GetBrightnessRange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExposureRange();
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FrozenVideo(int bFrozen);
        /// <summary>
        /// All four arguments are plain ints passed by value. The interface declares no defaults,
        /// so every call must supply all four.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        int StartRunEx(int DevIndex, int ResWidth, int ResHeight, int RunMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        void SetImageDPI(int ndpi);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        int TimimgCapture(int bTimeCap, [MarshalAs(UnmanagedType.BStr)] string FilePath, int IntevialTime);
        /// <summary>
        /// Declared void, so this call gives the caller no status value to check. Any outcome has
        /// to be found by other means, such as looking for the output file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        void Convert2PDF([MarshalAs(UnmanagedType.BStr)] string strNew, int mode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        int AddPDFImageFile([MarshalAs(UnmanagedType.BStr)] string imagefile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        void DragVideo(int Drag);
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMarkPic([MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// The same pattern as CaptureToBinary, but declared void, so only the values written back
        /// through the ref arguments report the result.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetPreviewImg(ref byte lpBuf, ref int Width, ref int Height, ref int nLine);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        int SetPaperType(int type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        int AdjustExposure();
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TrueSize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        void BestSize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevDisplayName(int Index);
        /// <summary>
        /// This member both returns a BSTR and writes five values back through its ref arguments,
        /// so a caller reads the return string and the updated variables together.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureBinaryImg(ref byte lpBuf, ref int Width, ref int Height, ref int nLine, ref int bpp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileNameOnDirectory(int Index);
        /// <summary>
        /// The count returned here pairs with GetFileNameOnDirectory(Index). The folder path is
        /// passed only to this call, not to the name lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        int GetDirectoryFileCount([MarshalAs(UnmanagedType.BStr)] string strDirPath);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureImageEx([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// These are the only float parameters. They travel as single-precision values, so a value
        /// such as 300.5f passes with its fraction intact, unlike the int dpi given to SetImageDPI.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        int SetCurrentDevDPI(float xdpi, float ydpi);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        int SetMarkString(int Angel, int size, [MarshalAs(UnmanagedType.BStr)] string String);
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTimeMark([MarshalAs(UnmanagedType.BStr)] string Time, int size);
        /// <summary>
        /// Width, Height and bpp are filled in by the control through the references.
        /// GetLastImageInfo at 0x3e takes a file name instead and returns only an int.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLastImageInfoEx(ref int Width, ref int Height, ref int bpp);
        /// <summary>
        /// All five strings, including UserName and UserPsd, cross as BSTR text in the dispatch
        /// call. bFileDelete is an int like the other flag arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        int UploadFile([MarshalAs(UnmanagedType.BStr)] string FilePath, int bFileDelete, [MarshalAs(UnmanagedType.BStr)] string FtpAdd, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserPsd, [MarshalAs(UnmanagedType.BStr)] string TargetName);
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLastImageInfo([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// color is the only unsigned parameter, so a value above int.MaxValue, for example
        /// 0xFF000000 (4278190080), can be passed without an unchecked cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        int SetMarkStringEx(int Angel, int size, [MarshalAs(UnmanagedType.BStr)] string String, uint color, int FontIndex, int X, int Y, int mode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        int CombineTwoImage([MarshalAs(UnmanagedType.BStr)] string imageFileName, [MarshalAs(UnmanagedType.BStr)] string imageFileName1, [MarshalAs(UnmanagedType.BStr)] string imageFileName2, int type);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCusCropType(int type);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddFileToZip([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Convert2Zip([MarshalAs(UnmanagedType.BStr)] string strNew);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetDevSN(int Index);
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowDevSettingWindow();
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Base64Encode([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Base64Decode([MarshalAs(UnmanagedType.BStr)] string strFileDecode, [MarshalAs(UnmanagedType.BStr)] string strFileSaveFileName);
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OpenAutomaticExposure(int bIsOpenAE);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        void SetCropMode(int bCropMode);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        string GetCodeString();
        /// <summary>
        /// 0x4b (75) is the highest DispId declared here. A member added to this interface needs a
        /// DispId that the control actually exposes, since a number it does not know makes the
        /// dispatch call fail.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetVideoParameter(int para1, int para2, int lvalue, int flag);
    }

    /// <summary>
    /// This is the outgoing interface that the control calls into. Its Guid names the connection
    /// point that a sink must advise on, and the control fires DispIds 1 and 2, which reach
    /// handlers by number, not by name.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("B055F68F-7F0F-4C89-9216-746954EBDFC7"), InterfaceType((short) 2)]
    public interface _DCmCaptureOcxEvents
    {
        /// <summary>
        /// This is fired with a file name as BSTR text. The string is converted to a managed string
        /// before any .NET handler receives it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetImageFileName([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// This callback takes no arguments, so a handler learns only that the callback fired.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void FinishSeriesCapture();
    }

    /// <summary>
    /// The delegate's shape mirrors FinishSeriesCapture exactly. ComVisible(false) keeps it out of
    /// any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCmCaptureOcxEvents_FinishSeriesCaptureEventHandler();

    /// <summary>
    /// The single string parameter matches the GetImageFileName callback, and its MarshalAs keeps
    /// the BSTR mapping that the event method declares.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCmCaptureOcxEvents_GetImageFileNameEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName);

    /// <summary>
    /// Coclass interface of the control: the dispatch interface and its events together, with
    /// CoClass naming the class that `new CmCaptureOcx()` activates. The Guid is that of
    /// _DCmCaptureOcx.
    /// </summary>
    [ComImport, CoClass(typeof(CmCaptureOcxClass)), Guid("873E22E2-7397-4815-AD41-73CFF13A3BFA")]
    public interface CmCaptureOcx : _DCmCaptureOcx, _DCmCaptureOcxEvents_Event
    {
    }

    /// <summary>
    /// .NET events of the source interface. The provider named here advises a sink on the
    /// control's connection point for each handler added.
    /// </summary>
    [ComEventInterface(typeof(_DCmCaptureOcxEvents), typeof(_DCmCaptureOcxEvents_EventProvider)), TypeLibType((short) 0x10), ComVisible(false)]
    public interface _DCmCaptureOcxEvents_Event
    {
        /// <summary>
        /// Adding a handler to either event is what connects a sink. While no handler is attached,
        /// that event's calls from the control have no .NET receiver.
        /// </summary>
        event _DCmCaptureOcxEvents_GetImageFileNameEventHandler GetImageFileName;
        /// <summary>
        /// This event is backed separately from GetImageFileName, so a handler on one does not
        /// receive calls for the other.
        /// </summary>
        event _DCmCaptureOcxEvents_FinishSeriesCaptureEventHandler FinishSeriesCapture;
    }
}
