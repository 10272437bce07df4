// Stand-in for the CmCaptureOcx ActiveX control and its camera, which can't be had here. Only
// what the example calls works: one camera, started at a size, captures a frame to a file (the
// image that CAPTURE_SCENE names, scaled, else a plain generated frame). The rest throw
// NotImplementedException. Results: 0 success, 1 camera not started, 2 a bad argument or a file it
// cannot write.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CmCaptureOcxLib;

namespace Stubs
{
    public class CmCaptureOcxStandIn : _DCmCaptureOcx
    {
        Size running = Size.Empty;

        public int GetDevCount() => 1;

        public string GetDevFriendName(int DevIndex) => DevIndex == 0 ? "CmCapture stand-in camera" : "";

        public int StartRunEx(int DevIndex, int ResWidth, int ResHeight, int RunMode)
        {
            if (DevIndex != 0 || ResWidth <= 0 || ResHeight <= 0) return 2;
            running = new Size(ResWidth, ResHeight);
            return 0;
        }

        public int CaptureImage(string ImgPath)
        {
            if (running.IsEmpty) return 1;
            string extension = Path.GetExtension(ImgPath).ToLowerInvariant();
            ImageFormat format = extension == ".jpg" ? ImageFormat.Jpeg : extension == ".bmp" ? ImageFormat.Bmp : extension == ".png" ? ImageFormat.Png : null;
            if (format == null) return 2;
            try
            {
                using (Bitmap frame = CaptureVideoStandIn.Scene(running, GetDevFriendName(0)))
                using (FileStream stream = new FileStream(ImgPath, FileMode.Create))
                {
                    frame.Save(stream, format);
                }
            }
            catch (IOException)
            {
                return 2;
            }
            return 0;
        }

        public void AboutBox() => throw new NotImplementedException();
        public string HelloWorld(int __MIDL___DCmCaptureOcx0000, string __MIDL___DCmCaptureOcx0001) => throw new NotImplementedException();
        public int AutoCrop(int bAutoCrop) => throw new NotImplementedException();
        public int AutoFocus() => throw new NotImplementedException();
        public int CusCrop(int bCusCrop) => throw new NotImplementedException();
        public int DeleteFile(string FilePath) => throw new NotImplementedException();
        public int Destory() => throw new NotImplementedException();
        public void EndVideo() => throw new NotImplementedException();
        public int GetCurResolutionIndex() => throw new NotImplementedException();
        public string GetResolution(int ResIndex) => throw new NotImplementedException();
        public int GetResolutionCount() => throw new NotImplementedException();
        public int GetSerImgFileCount() => throw new NotImplementedException();
        public string GetSerImgFileNameAt(int FileNameIndex) => throw new NotImplementedException();
        public int Initial() => throw new NotImplementedException();
        public int PreviewFile(string FilePath) => throw new NotImplementedException();
        public int ReadBarCode(int bReadBar) => throw new NotImplementedException();
        public int RotateVideo(int RotIndex) => throw new NotImplementedException();
        public int SeriesCapture(int bSerCap, string FilePath) => throw new NotImplementedException();
        public int SetDenoise(int bDenoise) => throw new NotImplementedException();
        public int SetFileType(int FileIndex) => throw new NotImplementedException();
        public int SetImageColorMode(int ClrIndex) => throw new NotImplementedException();
        public int SetJpgQuanlity(int QuaNum) => throw new NotImplementedException();
        public int SetResolution(int ResIndex) => throw new NotImplementedException();
        public int ShowImageSettingWindow() => throw new NotImplementedException();
        public int StartRun(int bStartRun) => throw new NotImplementedException();
        public int StartVideo(string VideoPath, int bAudio) => throw new NotImplementedException();
        public int UpdataFile(string URLPath, string FilePath, int bFileDelete) => throw new NotImplementedException();
        public int ZoomIn() => throw new NotImplementedException();
        public int ZoomOut() => throw new NotImplementedException();
        public string CaptureToBase64() => throw new NotImplementedException();
        public int CaptureToBinary(ref byte lpBuf, ref int Width, ref int Height, ref int nLzzine) => throw new NotImplementedException();
        public int SetBrightness(int BriNum) => throw new NotImplementedException();
        public int SetExposure(int ExpNum) => throw new NotImplementedException();
        public int AutoExposure(int bExp) => throw new NotImplementedException();
        public string GetBrightnessRange() => throw new NotImplementedException();
        public string GetExposureRange() => throw new NotImplementedException();
        public int FrozenVideo(int bFrozen) => throw new NotImplementedException();
        public void SetImageDPI(int ndpi) => throw new NotImplementedException();
        public int TimimgCapture(int bTimeCap, string FilePath, int IntevialTime) => throw new NotImplementedException();
        public void Convert2PDF(string strNew, int mode) => throw new NotImplementedException();
        public int AddPDFImageFile(string imagefile) => throw new NotImplementedException();
        public void DragVideo(int Drag) => throw new NotImplementedException();
        public void SetMarkPic(string FilePath) => throw new NotImplementedException();
        public void GetPreviewImg(ref byte lpBuf, ref int Width, ref int Height, ref int nLine) => throw new NotImplementedException();
        public int SetPaperType(int type) => throw new NotImplementedException();
        public int AdjustExposure() => throw new NotImplementedException();
        public void TrueSize() => throw new NotImplementedException();
        public void BestSize() => throw new NotImplementedException();
        public string GetDevDisplayName(int Index) => throw new NotImplementedException();
        public string CaptureBinaryImg(ref byte lpBuf, ref int Width, ref int Height, ref int nLine, ref int bpp) => throw new NotImplementedException();
        public string GetFileNameOnDirectory(int Index) => throw new NotImplementedException();
        public int GetDirectoryFileCount(string strDirPath) => throw new NotImplementedException();
        public string CaptureImageEx(string FileName) => throw new NotImplementedException();
        public int SetCurrentDevDPI(float xdpi, float ydpi) => throw new NotImplementedException();
        public int SetMarkString(int Angel, int size, string String) => throw new NotImplementedException();
        public int SetTimeMark(string Time, int size) => throw new NotImplementedException();
        public int GetLastImageInfoEx(ref int Width, ref int Height, ref int bpp) => throw new NotImplementedException();
        public int UploadFile(string FilePath, int bFileDelete, string FtpAdd, string UserName, string UserPsd, string TargetName) => throw new NotImplementedException();
        public int GetLastImageInfo(string FileName) => throw new NotImplementedException();
        public int SetMarkStringEx(int Angel, int size, string String, uint color, int FontIndex, int X, int Y, int mode) => throw new NotImplementedException();
        public int CombineTwoImage(string imageFileName, string imageFileName1, string imageFileName2, int type) => throw new NotImplementedException();
        public int SetCusCropType(int type) => throw new NotImplementedException();
        public int AddFileToZip(string FileName) => throw new NotImplementedException();
        public int Convert2Zip(string strNew) => throw new NotImplementedException();
        public string GetDevSN(int Index) => throw new NotImplementedException();
        public int ShowDevSettingWindow() => throw new NotImplementedException();
        public string Base64Encode(string strFileName) => throw new NotImplementedException();
        public int Base64Decode(string strFileDecode, string strFileSaveFileName) => throw new NotImplementedException();
        public void OpenAutomaticExposure(int bIsOpenAE) => throw new NotImplementedException();
        public void SetCropMode(int bCropMode) => throw new NotImplementedException();
        public string GetCodeString() => throw new NotImplementedException();
        public int SetVideoParameter(int para1, int para2, int lvalue, int flag) => throw new NotImplementedException();
    }
}
