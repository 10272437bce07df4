/*
 * Hosts a COM ActiveX control on a Windows Forms surface and exposes its dispatch interface as
 * ordinary .NET methods and events. Through the AxHost hooks, AttachInterfaces casts the live
 * control to _DCmCaptureOcx and stores it in ocx. Every public method then checks that field and
 * passes its arguments and result straight through. Events travel the other way: CreateSink
 * connects an AxCmCaptureOcxEventMulticaster to the control's _DCmCaptureOcxEvents connection
 * point, the multicaster turns each callback into .NET arguments, and the internal RaiseOn methods
 * invoke whatever handlers were added. A call made before AttachInterfaces has stored the
 * interface throws InvalidActiveXStateException instead of reaching the control.
 */
namespace AxCmCaptureOcxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.InteropServices.ComTypes;
    using AxHost = System.Windows.Forms.AxHost;




    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same
    /// class and must be kept identical, because AxHost instantiates the control from the
    /// constructor's value. DefaultEvent makes GetImageFileName the event the Windows Forms
    /// designer wires up when the control is double-clicked.
    /// </summary>
    [AxHost.Clsid("{3ca842c5-9b56-4329-a7ca-35ca77c7128d}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("GetImageFileName")]
    public class AxCmCaptureOcx : AxHost
    {
    /// <summary>
    /// Typed reference to the running control. Only AttachInterfaces sets it, so it stays null
    /// until that hook runs, and for good if the cast there fails. Every forwarding method tests it
    /// before use.
    /// </summary>
    private CmCaptureOcxLib._DCmCaptureOcx ocx;
    /// <summary>
    /// Sink object handed to the control's connection point. CreateSink creates it, and it holds a
    /// back reference to this host so that control callbacks surface as this class's events.
    /// </summary>
    private AxCmCaptureOcxEventMulticaster eventMulticaster;

    /// <summary>
    /// Connection handle returned when the sink is advised. DetachSink needs it to disconnect, so
    /// it must live from CreateSink until teardown. It stays null if advising failed.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;


    /// <summary>
    /// The base class keeps this CLSID string and uses it to create the COM control. Registering
    /// AboutBox lets the host's about-box entry call through to the control. Because that path goes
    /// through the public AboutBox method, it throws if the control is not yet attached.
    /// </summary>
    public AxCmCaptureOcx() : base("3ca842c5-9b56-4329-a7ca-35ca77c7128d")
    {
        SetAboutBoxDelegate (new AboutBoxDelegate(AboutBox));
    }








    /// <summary>
    /// Backing delegate for GetImageFileName. RaiseOnGetImageFileName reads it, and null means
    /// nobody has subscribed.
    /// </summary>
    private _DCmCaptureOcxEvents_GetImageFileNameEventHandler getImageFileNameHandler;
    public event _DCmCaptureOcxEvents_GetImageFileNameEventHandler GetImageFileName
    {
        // Synchronized takes a lock on this instance for the duration of add and remove. Two
        // threads subscribing at once therefore cannot overwrite each other's delegate combine.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { getImageFileNameHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { getImageFileNameHandler -= value; }
    }


    /// <summary>
    /// Backing delegate for FinishSeriesCapture. It is raised with plain EventArgs because the
    /// control's callback carries no data.
    /// </summary>
    private EventHandler finishSeriesCaptureHandler;
    public event EventHandler FinishSeriesCapture
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { finishSeriesCaptureHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { finishSeriesCaptureHandler -= value; }
    }

    /// <summary>
    /// Every public method below has the same shape: throw if ocx is not attached, otherwise hand
    /// the arguments to the control and return its result unchanged. Nothing here validates
    /// arguments, converts units or interprets return codes, so an int or string result means
    /// whatever the control reports. A failing COM call surfaces as an exception from the interop
    /// layer, not as a value. The methods are virtual, so a subclass can add checks or logging
    /// around any single call.
    /// </summary>
    public virtual int CombineTwoImage(string imageFileName, string imageFileName1, string imageFileName2, int type)
    {

        // The exception carries this member's name and the MethodInvoke kind. A caller who uses
        // the control before its interface is attached can therefore see which call was made too
        // early.
        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("CombineTwoImage", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.CombineTwoImage(imageFileName, imageFileName1, imageFileName2, type);
    }

    public virtual int SetCusCropType(int type)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetCusCropType", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetCusCropType(type);
    }

    public virtual int AddFileToZip(string fileName)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("AddFileToZip", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.AddFileToZip(fileName);
    }

    public virtual int Convert2Zip(string strNew)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("Convert2Zip", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.Convert2Zip(strNew);
    }

    /// <summary>
    /// The index is not checked against GetDevCount here; it goes to the control exactly as given.
    /// </summary>
    public virtual string GetDevSN(int index)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetDevSN", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetDevSN(index);
    }

    public virtual int ShowDevSettingWindow()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("ShowDevSettingWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.ShowDevSettingWindow();
    }

    public virtual string Base64Encode(string strFileName)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("Base64Encode", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.Base64Encode(strFileName);
    }

    public virtual int Base64Decode(string strFileDecode, string strFileSaveFileName)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("Base64Decode", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.Base64Decode(strFileDecode, strFileSaveFileName);
    }

    /// <summary>
    /// Void forwarders return no status. Apart from the unattached-control exception, only a COM
    /// error raised by the interop layer tells the caller something went wrong.
    /// </summary>
    public virtual void OpenAutomaticExposure(int bIsOpenAE)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("OpenAutomaticExposure", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.OpenAutomaticExposure(bIsOpenAE);
    }

    public virtual void SetCropMode(int bCropMode)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetCropMode", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.SetCropMode(bCropMode);
    }

    public virtual string GetCodeString()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetCodeString", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetCodeString();
    }

    public virtual int SetVideoParameter(int para1, int para2, int lvalue, int flag)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetVideoParameter", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetVideoParameter(para1, para2, lvalue, flag);
    }

    public virtual string CaptureToBase64()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("CaptureToBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.CaptureToBase64();
    }

    /// <summary>
    /// lpBuf and the three int arguments are passed by reference. Whatever the control writes into
    /// them is visible in the caller's variables after the call returns, in addition to the int
    /// result.
    /// </summary>
    public virtual int CaptureToBinary(ref byte lpBuf, ref int width, ref int height, ref int nLzzine)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("CaptureToBinary", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.CaptureToBinary(ref lpBuf, ref width, ref height, ref nLzzine);
    }

    public virtual int SetBrightness(int briNum)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetBrightness", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetBrightness(briNum);
    }

    public virtual int SetExposure(int expNum)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetExposure", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetExposure(expNum);
    }

    public virtual int AutoExposure(int bExp)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("AutoExposure", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.AutoExposure(bExp);
    }

    public virtual string GetBrightnessRange()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetBrightnessRange", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetBrightnessRange();
    }

    public virtual string GetExposureRange()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetExposureRange", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetExposureRange();
    }

    public virtual int FrozenVideo(int bFrozen)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("FrozenVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.FrozenVideo(bFrozen);
    }

    /// <summary>
    /// All four integers pass through untouched. This wrapper does not relate devIndex to
    /// GetDevCount or the requested size to GetResolution; any such agreement is up to the caller
    /// and the control.
    /// </summary>
    public virtual int StartRunEx(int devIndex, int resWidth, int resHeight, int runMode)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("StartRunEx", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.StartRunEx(devIndex, resWidth, resHeight, runMode);
    }

    public virtual void SetImageDPI(int ndpi)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetImageDPI", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.SetImageDPI(ndpi);
    }

    public virtual int TimimgCapture(int bTimeCap, string filePath, int intevialTime)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("TimimgCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.TimimgCapture(bTimeCap, filePath, intevialTime);
    }

    public virtual void Convert2PDF(string strNew, int mode)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("Convert2PDF", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.Convert2PDF(strNew, mode);
    }

    public virtual int AddPDFImageFile(string imagefile)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("AddPDFImageFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.AddPDFImageFile(imagefile);
    }

    public virtual void DragVideo(int drag)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("DragVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.DragVideo(drag);
    }

    public virtual void SetMarkPic(string filePath)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetMarkPic", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.SetMarkPic(filePath);
    }

    /// <summary>
    /// Same by-reference pattern as CaptureToBinary, but with no return value. The caller learns
    /// the outcome only from what the control writes back into lpBuf, width, height and nLine.
    /// </summary>
    public virtual void GetPreviewImg(ref byte lpBuf, ref int width, ref int height, ref int nLine)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetPreviewImg", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.GetPreviewImg(ref lpBuf, ref width, ref height, ref nLine);
    }

    public virtual int SetPaperType(int type)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetPaperType", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetPaperType(type);
    }

    public virtual int AdjustExposure()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("AdjustExposure", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.AdjustExposure();
    }

    public virtual void TrueSize()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("TrueSize", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.TrueSize();
    }

    public virtual void BestSize()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("BestSize", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.BestSize();
    }

    public virtual string GetDevDisplayName(int index)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetDevDisplayName", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetDevDisplayName(index);
    }

    /// <summary>
    /// Results come back two ways at once: the returned string and the five by-reference arguments.
    /// A caller needing both must keep its variables alive across the call.
    /// </summary>
    public virtual string CaptureBinaryImg(ref byte lpBuf, ref int width, ref int height, ref int nLine, ref int bpp)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("CaptureBinaryImg", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.CaptureBinaryImg(ref lpBuf, ref width, ref height, ref nLine, ref bpp);
    }

    /// <summary>
    /// This class stores nothing between calls. Any link between GetDirectoryFileCount and this
    /// indexed lookup, including which directory the index refers to, is kept inside the control.
    /// </summary>
    public virtual string GetFileNameOnDirectory(int index)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetFileNameOnDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetFileNameOnDirectory(index);
    }

    public virtual int GetDirectoryFileCount(string strDirPath)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetDirectoryFileCount", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetDirectoryFileCount(strDirPath);
    }

    public virtual string CaptureImageEx(string fileName)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("CaptureImageEx", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.CaptureImageEx(fileName);
    }

    public virtual int SetCurrentDevDPI(float xdpi, float ydpi)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetCurrentDevDPI", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetCurrentDevDPI(xdpi, ydpi);
    }

    /// <summary>
    /// The @ prefix lets the parameter keep the keyword name string. The text goes to the control
    /// unchanged, together with the angle and size integers.
    /// </summary>
    public virtual int SetMarkString(int angel, int size, string @string)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetMarkString", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetMarkString(angel, size, @string);
    }

    public virtual int SetTimeMark(string time, int size)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetTimeMark", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetTimeMark(time, size);
    }

    /// <summary>
    /// The three by-reference ints are filled by the control, and the int result is returned
    /// separately. The caller reads dimensions from its own variables after the call.
    /// </summary>
    public virtual int GetLastImageInfoEx(ref int width, ref int height, ref int bpp)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetLastImageInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetLastImageInfoEx(ref width, ref height, ref bpp);
    }

    public virtual int UploadFile(string filePath, int bFileDelete, string ftpAdd, string userName, string userPsd, string targetName)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("UploadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.UploadFile(filePath, bFileDelete, ftpAdd, userName, userPsd, targetName);
    }

    public virtual int GetLastImageInfo(string fileName)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetLastImageInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetLastImageInfo(fileName);
    }

    public virtual int SetMarkStringEx(int angel, int size, string @string, uint color, int fontIndex, int x, int y, int mode)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetMarkStringEx", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetMarkStringEx(angel, size, @string, color, fontIndex, x, y, mode);
    }

    /// <summary>
    /// Also reachable through the delegate registered in the constructor. Opening the host's about
    /// box before the control is attached therefore throws the same exception as any other call.
    /// </summary>
    public virtual void AboutBox()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.AboutBox();
    }

    /// <summary>
    /// Parameter names are used as they stand. Both values are forwarded in order, and the
    /// control's string is returned.
    /// </summary>
    public virtual string HelloWorld(int __MIDL___DCmCaptureOcx0000, string __MIDL___DCmCaptureOcx0001)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("HelloWorld", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.HelloWorld(__MIDL___DCmCaptureOcx0000, __MIDL___DCmCaptureOcx0001);
    }

    public virtual int AutoCrop(int bAutoCrop)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("AutoCrop", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.AutoCrop(bAutoCrop);
    }

    public virtual int AutoFocus()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("AutoFocus", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.AutoFocus();
    }

    public virtual int CaptureImage(string imgPath)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("CaptureImage", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.CaptureImage(imgPath);
    }

    public virtual int CusCrop(int bCusCrop)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("CusCrop", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.CusCrop(bCusCrop);
    }

    public virtual int DeleteFile(string filePath)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("DeleteFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.DeleteFile(filePath);
    }

    /// <summary>
    /// Only forwards the call. ocx is not cleared and the event sink is not disconnected, so later
    /// calls still go to the same control object. Events stay connected until DetachSink runs.
    /// </summary>
    public virtual int Destory()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("Destory", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.Destory();
    }

    public virtual void EndVideo()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("EndVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        ocx.EndVideo();
    }

    public virtual int GetCurResolutionIndex()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetCurResolutionIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetCurResolutionIndex();
    }

    public virtual int GetDevCount()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetDevCount", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetDevCount();
    }

    public virtual string GetDevFriendName(int devIndex)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetDevFriendName", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetDevFriendName(devIndex);
    }

    public virtual string GetResolution(int resIndex)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetResolution(resIndex);
    }

    public virtual int GetResolutionCount()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetResolutionCount", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetResolutionCount();
    }

    public virtual int GetSerImgFileCount()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetSerImgFileCount", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetSerImgFileCount();
    }

    /// <summary>
    /// Like the directory lookup above, the index is not checked against GetSerImgFileCount. The
    /// pairing of count and index lives entirely in the control.
    /// </summary>
    public virtual string GetSerImgFileNameAt(int fileNameIndex)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("GetSerImgFileNameAt", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.GetSerImgFileNameAt(fileNameIndex);
    }

    public virtual int Initial()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("Initial", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.Initial();
    }

    public virtual int PreviewFile(string filePath)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("PreviewFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.PreviewFile(filePath);
    }

    public virtual int ReadBarCode(int bReadBar)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("ReadBarCode", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.ReadBarCode(bReadBar);
    }

    public virtual int RotateVideo(int rotIndex)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("RotateVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.RotateVideo(rotIndex);
    }

    /// <summary>
    /// The int result comes straight from the control. FinishSeriesCapture is a separate callback
    /// that reaches handlers through the sink, not through this method's return.
    /// </summary>
    public virtual int SeriesCapture(int bSerCap, string filePath)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SeriesCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SeriesCapture(bSerCap, filePath);
    }

    public virtual int SetDenoise(int bDenoise)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetDenoise", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetDenoise(bDenoise);
    }

    public virtual int SetFileType(int fileIndex)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetFileType", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetFileType(fileIndex);
    }

    public virtual int SetImageColorMode(int clrIndex)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetImageColorMode", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetImageColorMode(clrIndex);
    }

    public virtual int SetJpgQuanlity(int quaNum)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetJpgQuanlity", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetJpgQuanlity(quaNum);
    }

    public virtual int SetResolution(int resIndex)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("SetResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.SetResolution(resIndex);
    }

    public virtual int ShowImageSettingWindow()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("ShowImageSettingWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.ShowImageSettingWindow();
    }

    public virtual int StartRun(int bStartRun)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("StartRun", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.StartRun(bStartRun);
    }

    public virtual int StartVideo(string videoPath, int bAudio)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("StartVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.StartVideo(videoPath, bAudio);
    }

    public virtual int UpdataFile(string uRLPath, string filePath, int bFileDelete)
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("UpdataFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.UpdataFile(uRLPath, filePath, bFileDelete);
    }

    public virtual int ZoomIn()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("ZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.ZoomIn();
    }

    public virtual int ZoomOut()
    {

        if (ocx == null)
        	throw new AxHost.InvalidActiveXStateException("ZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
        
        
        return ocx.ZoomOut();
    }

    /// <summary>
    /// AxHost calls this override when the control should start delivering events.
    /// </summary>
    protected override void CreateSink()
    {
        // Create and hook-up the event handler.
        try
        {
            // ocx must already be set, because the cookie advises the multicaster on that object's
            // connection point. If construction or advising fails, the empty catch ignores the
            // failure and leaves cookie unset. Method calls still work afterwards, but neither
            // event will ever reach its handlers.
            eventMulticaster = new AxCmCaptureOcxEventMulticaster(this);
            // The third argument names the source interface the multicaster implements, which is
            // the interface the connection point is asked for. The returned cookie is kept for
            // DetachSink.
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CmCaptureOcxLib._DCmCaptureOcxEvents));
        }
        catch (Exception)
        {
        }
    }

    protected override void DetachSink()
    {
        // Disconnect the event hander.
        try
        {
            // If CreateSink never set cookie, this call fails, and the empty catch discards that
            // failure so teardown continues either way. Once the connection is broken, no further
            // callbacks reach the multicaster.
            cookie.Disconnect();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// AxHost calls this hook so the wrapper can fetch its typed interface. CreateSink and every
    /// forwarding method depend on the value it stores.
    /// </summary>
    protected override void AttachInterfaces()
    {
        try
        {
            // GetOcx returns the underlying control object, and the cast succeeds only if that
            // object implements _DCmCaptureOcx. On any failure the catch leaves ocx null, so every
            // public method throws InvalidActiveXStateException from then on.
            ocx = (CmCaptureOcxLib._DCmCaptureOcx) GetOcx();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Called by the multicaster when the control fires the callback. Sender is whatever the
    /// multicaster supplies, which is this host.
    /// </summary>
    internal void RaiseOnGetImageFileName(object sender, _DCmCaptureOcxEvents_GetImageFileNameEvent e)
    {
        // Skips the call when no handler is subscribed. Without this check an event with no
        // subscribers would throw NullReferenceException back into the COM callback.
        if (getImageFileNameHandler != null)
        {    
            getImageFileNameHandler(sender, e);
        }    
    }

    /// <summary>
    /// Same pattern as RaiseOnGetImageFileName, for the control's callback that carries no data.
    /// </summary>
    internal void RaiseOnFinishSeriesCapture(object sender, EventArgs e)
    {
        if (finishSeriesCaptureHandler != null)
        {    
            finishSeriesCaptureHandler(sender, e);
        }    
    }

    }

    /// <summary>
    /// Argument object for GetImageFileName, exposing the file name the control reported as a
    /// public field. Changing fileName in a handler does not reach the control: the multicaster
    /// creates a new instance per callback and never reads it back.
    /// </summary>
    public class _DCmCaptureOcxEvents_GetImageFileNameEvent
    {
    
        public string fileName;
    
        public _DCmCaptureOcxEvents_GetImageFileNameEvent(string fileName)
        {
            this.fileName = fileName;
        }
    
    }
    

    /// <summary>
    /// Handler signature for GetImageFileName. Sender is the AxCmCaptureOcx host, not the
    /// multicaster.
    /// </summary>
    public delegate void _DCmCaptureOcxEvents_GetImageFileNameEventHandler(object sender, _DCmCaptureOcxEvents_GetImageFileNameEvent e);

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface. The object is
    /// then reachable only through the event interface it implements, which is what the connection
    /// point calls.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]        
    public class AxCmCaptureOcxEventMulticaster : CmCaptureOcxLib._DCmCaptureOcxEvents
    {
    
        /// <summary>
        /// Back reference to the host. Each callback calls that host's internal RaiseOn method,
        /// which is why the multicaster is constructed with it.
        /// </summary>
        private AxCmCaptureOcx parent;
    
        public AxCmCaptureOcxEventMulticaster(AxCmCaptureOcx parent)
        {
            this.parent = parent;
        }
    
    	/// <summary>
    	/// Invoked by the control when it fires this event. Wraps the string in a fresh args object
    	/// and raises it with the host as sender, so subscribers never see this multicaster.
    	/// </summary>
    	public virtual void GetImageFileName(string fileName)
    	{
            _DCmCaptureOcxEvents_GetImageFileNameEvent e = new _DCmCaptureOcxEvents_GetImageFileNameEvent(fileName);
            parent.RaiseOnGetImageFileName(parent, e);
    	}

    	/// <summary>
    	/// The control fires this callback with no data, so a fresh EventArgs is created each time
    	/// before the host raises its own event.
    	/// </summary>
    	public virtual void FinishSeriesCapture()
    	{
    		EventArgs e = new EventArgs();
            parent.RaiseOnFinishSeriesCapture(parent, e);
    	}

    }
}
