/*
 * Declares the managed COM interop surface of a video capture ActiveX control, so .NET code can
 * drive it through late-bound IDispatch calls. _DICaptureVideo lists the control's methods by
 * dispatch id, and ICaptureVideo joins it with _DICaptureVideoEvents_Event so one object reference
 * gives both calls and events. Events travel the other way: the control calls the members of the
 * _DICaptureVideoEvents source interface on a sink, which raises the .NET events typed by the two
 * delegates. Several methods take no arguments and read back state held inside the control, such
 * as barcode results and the FTP upload state. Strings cross as BSTRs and flags cross as plain
 * ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ICaptureVideoLib
{
	/// <summary>
	/// Handler for the GetImageName event; it receives the string the control passes, already
	/// converted from a BSTR to a managed string. ComVisible(false) keeps this delegate out of any
	/// type library exported from the assembly.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DICaptureVideoEvents_GetImageNameEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string szFileName);

	/// <summary>
	/// Handler for CaptureButtonEvent, which carries no data; its empty parameter list must match
	/// the source method, since the event sink forwards each call with the same arguments.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DICaptureVideoEvents_CaptureButtonEventEventHandler();

	/// <summary>
	/// Source interface the control calls back through: a sink implementing it is advised on the
	/// control's connection point identified by this Guid, and the control fires each event with
	/// IDispatch::Invoke using the DispIds below.
	/// </summary>
	[Guid("83DBBADD-C091-4168-8863-45BCB5273115")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _DICaptureVideoEvents
	{
		/// <summary>
		/// DispId 1 here is separate from DispId 1 on _DICaptureVideo; ids are only unique within
		/// one dispatch interface.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		void GetImageName([MarshalAs(UnmanagedType.BStr)] [In] string szFileName);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		void CaptureButtonEvent();
	}

	/// <summary>
	/// Every call on this interface goes through IDispatch::Invoke with the member's DispId, so the
	/// id, not the order or the name of a method here, picks the member in the control. Changing an
	/// id makes the call reach another member or fail, and a new method must carry the id the
	/// control assigns.
	/// </summary>
	[Guid("9F00C8CE-A1BE-4C03-A199-3B8F626560DC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _DICaptureVideo
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int OpenDevice([In] int iDeviceIndex);

		/// <summary>
		/// CloseDeviceEx takes no device index, unlike OpenDevice and ShowDevicePages, so which
		/// device it closes is decided inside the control.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int CloseDeviceEx();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int ShowDevicePages([In] int iDeviceIndex);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetColorMode([In] int iColorMode);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetGrabbedDPIEx([In] int iDPI);

		/// <summary>
		/// GrabToFile takes the target path as a BSTR; the marshaler allocates it for the call and
		/// frees it afterwards, so the caller only handles a managed string.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GrabToFile([MarshalAs(UnmanagedType.BStr)] [In] string szFileName);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetDeviceRotate([In] int iDeviceIndex, [In] int iAngle);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetCutPageType([In] int iDeviceIndex, [In] int iCutType);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetJPGQuality([In] int iJPGQuality);

		/// <summary>
		/// GetResolutionCount, GetResolutionWidth and GetResolutionHeight share the device index,
		/// and the latter two add a resolution index, so listing a device's sizes pairs the count
		/// with one width and one height call per index. SetResolutionByWH and SetResolutionIndex
		/// select a size by dimensions or by an index argument.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetResolutionCount([In] int iDeviceIndex);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetResolutionWidth([In] int iDeviceIndex, [In] int iResIndex);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetResolutionHeight([In] int iDeviceIndex, [In] int iResIndex);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetResolutionByWH([In] int iDeviceIdx, [In] int iResWidth, [In] int iResHeight);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetDeviceCount();

		/// <summary>
		/// GetBase64String takes no file name, so the image it encodes comes from state inside the
		/// control; the returned BSTR is copied into a managed string and released by the
		/// marshaler.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBase64String();

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBase64FromFile([MarshalAs(UnmanagedType.BStr)] [In] string szFileName);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int WaterMark([MarshalAs(UnmanagedType.BStr)] [In] string szInfo, [In] int iType, [In] int iTransp, [In] int iPos, [In] int iSize, [In] int iColor);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDeviceVIDPID([In] int iDeviceIndex);

		/// <summary>
		/// SetDeviceBarcode takes a device index, while GetBarcodeCount, GetBarcodeContent and
		/// GetBarcodeTypeName take none, so the barcode results read by index are held inside the
		/// control rather than returned by one call.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetDeviceBarcode([In] int iDeviceIndex, [In] int iGetBarcode);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetBarcodeCount();

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBarcodeContent([In] int iBarcodeIndex);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBarcodeTypeName([In] int iBarcodeIndex);

		/// <summary>
		/// Exposure can be read two ways: GetCameraExposureEx returns one int, while
		/// GetCameraExposure writes two values through its ref parameters.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetCameraExposure([In] int iDeviceIndex, [In] int iExposureValue);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetCameraExposureEx([In] int iDeviceIndex);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int MergeImages([MarshalAs(UnmanagedType.BStr)] [In] string szSrcFileName1, [MarshalAs(UnmanagedType.BStr)] [In] string szSrcFileName2, [MarshalAs(UnmanagedType.BStr)] [In] string szDstFileName, [In] int iMergeType);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetDeviceState([In] int iDeviceIndex);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOcxVersion();

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int TriggerAutoFocus();

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int ImagesToMultiPageFile([MarshalAs(UnmanagedType.BStr)] [In] string szFileName, [In] int iFlag);

		/// <summary>
		/// StopRecordingVideo takes no file name, so the recording it stops is the one held by the
		/// control, not one named by the caller.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int StartRecordingVideo([MarshalAs(UnmanagedType.BStr)] [In] string bstrFileName);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int StopRecordingVideo();

		/// <summary>
		/// Parameters whose names begin with b, here and below, are declared int rather than bool,
		/// so the caller's value reaches the control unchanged as a 32-bit integer with no boolean
		/// conversion.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int ShowDeviceErrorMessage([In] int bShowMessage);

		/// <summary>
		/// FtpUploadFile passes every argument, credentials included, as a BSTR; GetFtpUploadState
		/// takes no arguments, so the state it reports is kept by the control.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int FtpUploadFile([MarshalAs(UnmanagedType.BStr)] [In] string url, [MarshalAs(UnmanagedType.BStr)] [In] string userName, [MarshalAs(UnmanagedType.BStr)] [In] string password, [MarshalAs(UnmanagedType.BStr)] [In] string serverPath, [MarshalAs(UnmanagedType.BStr)] [In] string filePath);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetFtpUploadState();

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int ReduceShadow([In] int bReduceShadow);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int RepairDistortion([In] int bRepairDistortion);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int StartContinuous([MarshalAs(UnmanagedType.BStr)] [In] string szFilePath, [In] int bShowWindow);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetVideoPara([In] int iParaType, [In] int iParaValue);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetVideoPara([In] int iParaType, [In] int iValueType);

		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int ShowWaterMark([In] int bShow);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int HTTPUploadFile([MarshalAs(UnmanagedType.BStr)] [In] string szHostName, [MarshalAs(UnmanagedType.BStr)] [In] string szServerPath, [In] int iPortNo, [MarshalAs(UnmanagedType.BStr)] [In] string szFileName, [MarshalAs(UnmanagedType.BStr)] [In] string szUserName, [MarshalAs(UnmanagedType.BStr)] [In] string szPassWord);

		/// <summary>
		/// AddRequestHeader names no upload, so the key and value pair it passes is stored inside
		/// the control rather than tied to one HTTPUploadFile call.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int AddRequestHeader([MarshalAs(UnmanagedType.BStr)] [In] string szHeaderKey, [MarshalAs(UnmanagedType.BStr)] [In] string szKeyValue);

		/// <summary>
		/// ZoomInOut and EnableStillImage return void, so no result value comes back for the caller
		/// to check.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		void ZoomInOut([In] int isOut);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		void EnableStillImage([In] int bEnable);

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetCutRect([In] int iWidth, [In] int iHeight);

		/// <summary>
		/// DispIds jump from 45 to 102 and continue unevenly; the gaps are the control's own
		/// numbering and must stay as they are for each call to reach its member.
		/// </summary>
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetGrabbedDPI([In] int iXDPI, [In] int iYDPI);

		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SwitchVideoRange([In] int lRangeType);

		/// <summary>
		/// Both ref ints are passed in and written back by the control; C# requires them to be
		/// assigned before the call, and after it they hold the results.
		/// </summary>
		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetCameraExposure([In] int iDeviceIndex, ref int pIValue, ref int pIFlags);

		[DispId(112)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int MultiPageTiff([MarshalAs(UnmanagedType.BStr)] [In] string szDesFileName, [MarshalAs(UnmanagedType.BStr)] [In] string szImageFileName, [In] int lType);

		/// <summary>
		/// RemoveOnePageInTIFF works on a file named by the caller and picks the page by the int
		/// lPageIdx, so the file on disk changes rather than any state in this process.
		/// </summary>
		[DispId(113)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int RemoveOnePageInTIFF([MarshalAs(UnmanagedType.BStr)] [In] string szTiffFileName, [In] int lPageIdx);

		[DispId(114)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int SetResolutionIndex([In] int iDeviceIndex, [In] int iResIndex);

		[DispId(115)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Get2DimensionalBarCode([MarshalAs(UnmanagedType.BStr)] [In] string strFile);

		[DispId(116)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int GetFaceRegions([MarshalAs(UnmanagedType.BStr)] [In] string src_path, [MarshalAs(UnmanagedType.BStr)] [In] string result_path);

		[DispId(117)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBase64Ex([MarshalAs(UnmanagedType.BStr)] [In] string szFileName);

		[DispId(118)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBarcodeEx([MarshalAs(UnmanagedType.BStr)] [In] string szFileName);

		[DispId(119)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetResolutionEx([In] int iDeviceIndex);

		[DispId(120)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int AddWaterMarkEx([MarshalAs(UnmanagedType.BStr)] [In] string szInfo, [In] int iType, [In] int iTransp, [In] int iPos, [In] int iSize, [In] int iColor, [In] int bShow);

		[DispId(121)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int ImageOptimization([In] int lOptimizationType, [In] int bEnable);

		[DispId(122)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		int AdvDevConf([In] int lConfiurationType, [In] int bEnable);

		/// <summary>
		/// -552 is the standard dispatch id that OLE controls reserve for showing an About box,
		/// which is why it sits apart from the control's own ids.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		void AboutBox();
	}

	/// <summary>
	/// Coclass interface of the control: it joins the dispatch interface and its events, and
	/// CoClass names the class that `new ICaptureVideo()` activates. The Guid is the one of
	/// _DICaptureVideo, the interface it stands for.
	/// </summary>
	[Guid("9F00C8CE-A1BE-4C03-A199-3B8F626560DC")]
	[CoClass(typeof(ICaptureVideoClass))]
	[ComImport]
	public interface ICaptureVideo : _DICaptureVideo, _DICaptureVideoEvents_Event
	{
	}

	/// <summary>
	/// .NET events of the source interface; ComEventInterface names the provider that turns each
	/// add and remove into an Advise or Unadvise on the control's connection point.
	/// </summary>
	[ComEventInterface(typeof(_DICaptureVideoEvents), typeof(_DICaptureVideoEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DICaptureVideoEvents_Event
	{
		/// <summary>
		/// Adding a handler here makes the event provider advise a sink on the control's connection
		/// point; the sink turns each GetImageName call from the control into a call of this event
		/// with the file name string.
		/// </summary>
		event _DICaptureVideoEvents_GetImageNameEventHandler GetImageName;

		/// <summary>
		/// CaptureButtonEvent carries no arguments, so handlers get no data from the event itself.
		/// </summary>
		event _DICaptureVideoEvents_CaptureButtonEventEventHandler CaptureButtonEvent;
	}
}
