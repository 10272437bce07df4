/*
 * Declares a managed wrapper class for a COM object. The object's code is reached only through the
 * runtime: the class keeps no managed state, and no member has a C# body, so every call goes to
 * the COM object. For each call, the runtime converts strings to BSTRs and back, passes ints and
 * floats as they are, and hands over ref parameters as pointers. The two events are hooked to the
 * COM object's event interface when a handler is added. Any order the calls need, and the meaning
 * of every int result, belong to the COM object and are not enforced here.
 */
namespace CmCaptureOcxLib
{
    

    /// <summary>
    /// ComImport plus the Guid make "new CmCaptureOcxClass()" ask COM to create the object with
    /// that class id, and the wrapper forwards all later calls to it. ClassInterfaceType.None means
    /// no extra class interface is built for it; it is used only through the three listed
    /// interfaces. The ComSourceInterfaces string is a list of interface names separated by a
    /// single \0 and ended by \0\0. Here it holds one name, _DCmCaptureOcxEvents, and that
    /// interface is what the two extern events subscribe through. Dispatch ids on the methods run 1
    /// to 75 in declaration order, plus one negative id.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("3CA842C5-9B56-4329-A7CA-35CA77C7128D")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("CmCaptureOcxLib._DCmCaptureOcxEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class CmCaptureOcxClass : CmCaptureOcxLib._DCmCaptureOcx, CmCaptureOcxLib.CmCaptureOcx, CmCaptureOcxLib._DCmCaptureOcxEvents_Event {
        
        /// <summary>
        /// Both strings cross as BSTRs, the argument and the return value alike. The parameter
        /// names __MIDL___DCmCaptureOcx0000 and __MIDL___DCmCaptureOcx0001 are the ones C# named
        /// arguments must use. DispId 1 is the number a late-bound IDispatch caller uses to reach
        /// this member. It identifies the member by id, not by its position in the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern string HelloWorld(int __MIDL___DCmCaptureOcx0000, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL___DCmCaptureOcx0001);
        
        /// <summary>
        /// The switch is a 32-bit int, not a bool, so whatever value the caller passes reaches the
        /// COM object unchanged. Which values it accepts, and what the returned int signals, are
        /// decided on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int AutoCrop(int bAutoCrop);
        
        /// <summary>
        /// Takes no arguments. The int result comes back with no managed checking. A failing
        /// HRESULT from the call surfaces as a COMException instead of a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int AutoFocus();
        
        /// <summary>
        /// ImgPath is marshalled as a BSTR; a null C# string arrives as a null BSTR. Nothing on the
        /// managed side checks that the path exists or is well formed before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int CaptureImage([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ImgPath);
        
        /// <summary>
        /// Like AutoCrop, the switch is a plain int passed straight through. The int result is
        /// returned without interpretation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int CusCrop(int bCusCrop);
        
        /// <summary>
        /// This is an instance member of the COM wrapper, unrelated to System.IO file APIs. The
        /// path goes over as a BSTR, and what happens to the file is up to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int DeleteFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Callers must use the spelling Destory as declared. Once it has been called, whether
        /// later calls on the same instance still work depends on the COM object, not on this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int Destory();
        
        /// <summary>
        /// One of the few void members, so it reports nothing back. A COM-level failure can still
        /// appear as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void EndVideo();
        
        /// <summary>
        /// Returns an int index. Like the other index-taking members such as GetResolution and
        /// SetResolution, it does no range check in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int GetCurResolutionIndex();
        
        /// <summary>
        /// Returns a count as an int. Loops over indexes passed to GetDevFriendName,
        /// GetDevDisplayName or GetDevSN are bounded only by what the caller does with this value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int GetDevCount();
        
        /// <summary>
        /// DevIndex is passed unchecked. The returned BSTR becomes a managed string, and a null
        /// BSTR from the COM object becomes a null string, so callers should allow for null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern string GetDevFriendName(int DevIndex);
        
        /// <summary>
        /// Returns text, not numbers, so any caller that needs width and height must parse the
        /// string itself. The format comes from the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern string GetResolution(int ResIndex);
        
        /// <summary>
        /// Returns an int count. An index passed to GetResolution or SetResolution is not compared
        /// with it on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int GetResolutionCount();
        
        /// <summary>
        /// Returns an int count for use with GetSerImgFileNameAt, which takes an int index. Neither
        /// side of that pairing is checked in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int GetSerImgFileCount();
        
        /// <summary>
        /// FileNameIndex is passed through unchecked. A null BSTR result arrives as a null string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern string GetSerImgFileNameAt(int FileNameIndex);
        
        /// <summary>
        /// Takes no arguments and returns an int. The wrapper keeps no record of whether this has
        /// been called, so nothing here stops other members being called before it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int Initial();
        
        /// <summary>
        /// FilePath goes over as a BSTR. The int result is the COM object's own code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int PreviewFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// The switch is passed as an int. Any result it produces elsewhere is not returned here,
        /// only the int code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int ReadBarCode(int bReadBar);
        
        /// <summary>
        /// RotIndex is an int with no managed range check. Values outside what the COM object
        /// accepts are its to handle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int RotateVideo(int RotIndex);
        
        /// <summary>
        /// The int switch comes first and the BSTR path second. Swapping the arguments would not
        /// compile, because the types differ.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int SeriesCapture(int bSerCap, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Int switch passed straight through; the int result is returned as is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int SetDenoise(int bDenoise);
        
        /// <summary>
        /// FileIndex is a plain int. The mapping from index to file type lives in the COM object,
        /// not in this declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int SetFileType(int FileIndex);
        
        /// <summary>
        /// ClrIndex is an int passed unchecked; the meaning of each value is defined by the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int SetImageColorMode(int ClrIndex);
        
        /// <summary>
        /// Callers must use the name SetJpgQuanlity as declared. QuaNum crosses as a 32-bit int
        /// with no managed clamp.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int SetJpgQuanlity(int QuaNum);
        
        /// <summary>
        /// ResIndex is passed unchecked. GetResolutionCount is the member that reports how many
        /// entries exist.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int SetResolution(int ResIndex);
        
        /// <summary>
        /// Takes no arguments and returns an int. Any window it shows is created by the COM object,
        /// not by managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int ShowImageSettingWindow();
        
        /// <summary>
        /// The int switch is passed through. StartRunEx takes device, width, height and mode
        /// explicitly instead of a single switch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int StartRun(int bStartRun);
        
        /// <summary>
        /// VideoPath crosses as a BSTR, and the int after it goes over unchanged. The argument
        /// order is string then int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int StartVideo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string VideoPath, int bAudio);
        
        /// <summary>
        /// URLPath and FilePath are both strings, so passing them in the wrong order compiles
        /// without complaint. Using named arguments avoids that mix-up. The trailing int goes over
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int UpdataFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string URLPath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, int bFileDelete);
        
        /// <summary>
        /// Takes no arguments and returns an int. ZoomOut is its counterpart with DispId 31.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int ZoomIn();
        
        /// <summary>
        /// Takes no arguments and returns an int, like ZoomIn.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern int ZoomOut();
        
        /// <summary>
        /// The whole result arrives as one BSTR turned into a single managed string. Its size is
        /// bounded by what the COM object returns, not by anything here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern string CaptureToBase64();
        
        /// <summary>
        /// Each ref int gives the COM object the address of the caller's variable, so Width, Height
        /// and nLzzine can be written back. ref byte passes the address of one byte, not an array
        /// with a length. Passing ref buf[0] hands over the start of buf, and the marshaller does
        /// not check buf's size.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int CaptureToBinary(ref byte lpBuf, ref int Width, ref int Height, ref int nLzzine);
        
        /// <summary>
        /// BriNum is a plain int with no managed range check. GetBrightnessRange returns text, not
        /// numbers, so any bounds check before this call needs that string parsed first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int SetBrightness(int BriNum);
        
        /// <summary>
        /// ExpNum is a plain int with no managed range check. GetExposureRange returns its range as
        /// text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int SetExposure(int ExpNum);
        
        /// <summary>
        /// Int switch passed unchanged; the int result is returned as is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int AutoExposure(int bExp);
        
        /// <summary>
        /// Returns a string instead of two ints, so callers need to parse it before using it as
        /// bounds. A null BSTR arrives as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern string GetBrightnessRange();
        
        /// <summary>
        /// Same shape as GetBrightnessRange: the text comes back as a managed string, which can be
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern string GetExposureRange();
        
        /// <summary>
        /// Int switch passed straight through to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int FrozenVideo(int bFrozen);
        
        /// <summary>
        /// Four ints in a row mean a positional mix-up, for example width and height swapped,
        /// compiles silently. Named arguments such as ResWidth: and ResHeight: guard against that.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int StartRunEx(int DevIndex, int ResWidth, int ResHeight, int RunMode);
        
        /// <summary>
        /// Void, so a rejected ndpi can only show as an exception, not as a return code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void SetImageDPI(int ndpi);
        
        /// <summary>
        /// The parameter names TimimgCapture and IntevialTime are spelled as declared. The order is
        /// int switch, BSTR path, then int; the unit of IntevialTime is not stated in this
        /// declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern int TimimgCapture(int bTimeCap, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, int IntevialTime);
        
        /// <summary>
        /// Void. strNew crosses as a BSTR and mode as an int, and no status comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void Convert2PDF([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strNew, int mode);
        
        /// <summary>
        /// imagefile crosses as a BSTR. Unlike Convert2PDF, this member returns an int code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern int AddPDFImageFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string imagefile);
        
        /// <summary>
        /// Void, with a single int passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void DragVideo(int Drag);
        
        /// <summary>
        /// Void. FilePath crosses as a BSTR and no result is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void SetMarkPic([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Void, so the ref parameters are the only way values come back. The same one-byte-address
        /// rule as CaptureToBinary applies to lpBuf.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void GetPreviewImg(ref byte lpBuf, ref int Width, ref int Height, ref int nLine);
        
        /// <summary>
        /// The type parameter is a plain int passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern int SetPaperType(int type);
        
        /// <summary>
        /// Takes no arguments and returns an int code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern int AdjustExposure();
        
        /// <summary>
        /// Void and takes no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void TrueSize();
        
        /// <summary>
        /// Void and takes no arguments, like TrueSize.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void BestSize();
        
        /// <summary>
        /// Index is passed unchecked. The BSTR result becomes a managed string, which may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern string GetDevDisplayName(int Index);
        
        /// <summary>
        /// Returns a BSTR and also fills five ref values, lpBuf, Width, Height, nLine and bpp. As
        /// with CaptureToBinary, lpBuf is a single-byte address with no length attached.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern string CaptureBinaryImg(ref byte lpBuf, ref int Width, ref int Height, ref int nLine, ref int bpp);
        
        /// <summary>
        /// Index is unchecked. GetDirectoryFileCount is the member that returns an int count for a
        /// directory path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern string GetFileNameOnDirectory(int Index);
        
        /// <summary>
        /// strDirPath crosses as a BSTR and the count comes back as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int GetDirectoryFileCount([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDirPath);
        
        /// <summary>
        /// Unlike CaptureImage, this returns a string instead of an int. A null BSTR arrives as
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern string CaptureImageEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// These are the only float parameters in the class. A C# double needs an explicit cast to
        /// float to call it, and that cast can lose precision.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern int SetCurrentDevDPI(float xdpi, float ydpi);
        
        /// <summary>
        /// The third parameter is named String, so a named argument is written String: "...". Angel
        /// and size are ints passed through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern int SetMarkString(int Angel, int size, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string String);
        
        /// <summary>
        /// Time crosses as a BSTR. In SetMarkString the string comes last; here it comes first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern int SetTimeMark([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Time, int size);
        
        /// <summary>
        /// All three values come back through ref ints. The caller must declare and initialise them
        /// before the call, because ref requires definite assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int GetLastImageInfoEx(ref int Width, ref int Height, ref int bpp);
        
        /// <summary>
        /// Five of the six parameters are strings, so reordering any two of them compiles silently.
        /// Named arguments are the guard. The int flag sits second, between FilePath and FtpAdd.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int UploadFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, int bFileDelete, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FtpAdd, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserPsd, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TargetName);
        
        /// <summary>
        /// Despite sharing a name stem with GetLastImageInfoEx, this takes a BSTR file name and
        /// returns only an int, with no ref outputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern int GetLastImageInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// color is the only uint parameter in the class, so a negative int value needs an explicit
        /// unchecked cast. The eight arguments are positional: angle, size, text, color, font
        /// index, X, Y, mode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern int SetMarkStringEx(int Angel, int size, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string String, uint color, int FontIndex, int X, int Y, int mode);
        /// <summary>
        /// Three BSTR file names are followed by an int. Swapping any two of the names compiles
        /// silently, so their order must match what the COM object expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern int CombineTwoImage([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string imageFileName, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string imageFileName1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string imageFileName2, int type);
        
        /// <summary>
        /// The type parameter is a plain int passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern int SetCusCropType(int type);
        
        /// <summary>
        /// FileName crosses as a BSTR and an int code comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern int AddFileToZip([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// strNew crosses as a BSTR. Unlike Convert2PDF, this returns an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern int Convert2Zip([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strNew);
        
        /// <summary>
        /// Index is unchecked. The BSTR result may arrive as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern string GetDevSN(int Index);
        
        /// <summary>
        /// Takes no arguments and returns an int, like ShowImageSettingWindow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern int ShowDevSettingWindow();
        
        /// <summary>
        /// The argument is a file name, not the data to encode. Encoding happens inside the COM
        /// object, and the resulting text comes back as a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern string Base64Encode([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Two BSTRs, in the order strFileDecode then strFileSaveFileName. Swapping them compiles
        /// silently.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern int Base64Decode([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileDecode, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileSaveFileName);
        
        /// <summary>
        /// Void, with a single int passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern void OpenAutomaticExposure(int bIsOpenAE);
        
        /// <summary>
        /// Void, with the int switch passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern void SetCropMode(int bCropMode);
        
        /// <summary>
        /// Takes no arguments. The result is a BSTR turned into a managed string, possibly null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern string GetCodeString();
        
        /// <summary>
        /// Four untyped ints, para1, para2, lvalue and flag, pass straight through. Their meaning
        /// is defined by the COM object, so positional order has to be kept exactly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern int SetVideoParameter(int para1, int para2, int lvalue, int flag);
        
        /// <summary>
        /// Its dispatch id is -552, the only one outside the 1 to 75 sequence used by the other
        /// members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// extern means the runtime supplies add and remove. Adding the first handler connects to
        /// the COM object through _DCmCaptureOcxEvents. The delegate type fixes the handler's
        /// signature.
        /// </summary>
        public virtual extern event CmCaptureOcxLib._DCmCaptureOcxEvents_GetImageFileNameEventHandler GetImageFileName;
        
        /// <summary>
        /// Wired the same way as GetImageFileName. Handlers run only when the COM object raises the
        /// event, never from managed code in this class.
        /// </summary>
        public virtual extern event CmCaptureOcxLib._DCmCaptureOcxEvents_FinishSeriesCaptureEventHandler FinishSeriesCapture;
    }
}
