using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using Xunit;

namespace CaptureTest.Tests
{
    public class CaptureFormTests
    {
        /// <summary>
        /// First shot with the default JPEG file type; tests that set cbBoxFileType to index 1 read
        /// .bmp files instead, so that JPEG loss cannot move the pixel values they compare.
        /// </summary>
        const string Shot0 = "D:/capture_images/0.jpg";

        [Fact]
        public void StartListsCamerasAndResolutionsAndAppliesDefaults()
        {
            using (FormDriver d = new FormDriver())
            {
                // The defaults are two cameras, the document lens and the portrait lens, with the
                // first camera's three resolutions listed. Exposure starts at a minimum of -6, the
                // value the exposure test scrolls to.
                Assert.Equal(new[] { "文档镜头", "人像镜头" }, d.Get<ComboBox>("comCameraType").Items.Cast<string>());
                Assert.Equal(new[] { "1600*1200", "1280*960", "640*480" }, d.Get<ComboBox>("comboBoxRes").Items.Cast<string>());
                Assert.Equal(0, d.Get<ComboBox>("comboColor").SelectedIndex);
                Assert.Equal(80, d.Get<TrackBar>("trackBarQuality").Value);
                Assert.Equal(-6, d.Get<TrackBar>("trackBarExposure").Minimum);
            }
        }

        /// <summary>
        /// With one camera only the document lens and its three resolutions appear; with none, both
        /// lists stay empty.
        /// </summary>
        [Theory]
        [InlineData("1", new[] { "文档镜头" }, 3)]
        [InlineData("0", new string[0], 0)]
        public void CameraListFollowsTheDeviceCount(string cameras, string[] names, int resolutions)
        {
            using (FormDriver d = new FormDriver(cameras))
            {
                Assert.Equal(names, d.Get<ComboBox>("comCameraType").Items.Cast<string>());
                Assert.Equal(resolutions, d.Get<ComboBox>("comboBoxRes").Items.Count);
            }
        }

        [Fact]
        public void SwitchingCameraListsItsResolutionsAndThePickedOneIsGrabbed()
        {
            using (FormDriver d = new FormDriver())
            {
                // Picking the second camera replaces the resolution list with that camera's two
                // entries. Index 1 is 640*480, and the shot's size proves that the chosen entry
                // reaches the open call.
                d.Select("comCameraType", 1);
                Assert.Equal(new[] { "1280*720", "640*480" }, d.Get<ComboBox>("comboBoxRes").Items.Cast<string>());
                d.Select("comboBoxRes", 1);
                d.Click("BtnOpen");
                d.Click("Shot");
                Assert.Equal(new Size(640, 480), FormDriver.Read(Shot0).Size);
            }
        }

        [Fact]
        public void OpenAndCloseCamera()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                Assert.StartsWith("启动设备成功", d.Log);
                // The camera choice is locked while a device is open. A second BtnClose with
                // nothing open logs the failure text rather than success.
                Assert.False(d.Get<ComboBox>("comCameraType").Enabled);
                d.Click("BtnClose");
                Assert.StartsWith("关闭设备成功", d.Log);
                d.Click("BtnClose");
                Assert.StartsWith("关闭设备失败", d.Log);
            }
        }

        [Fact]
        public void PropertyPagesAndVersion()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                d.Click("BtnProperty");
                Assert.Equal("打开属性页成功", d.Log);
                d.Click("BtnVersion");
                Assert.Equal("控件产品号:CaptureVideoStandIn 1.0.0.0", d.Log);
            }
        }

        [Fact]
        public void WithoutAnOpenCameraNothingIsGrabbed()
        {
            using (FormDriver d = new FormDriver())
            {
                // No BtnOpen here. Even with a watermark file present, the property page fails,
                // Shot writes nothing, and Base64 from memory opens no second form, so OpenForms
                // still holds only the main window.
                d.Click("BtnProperty");
                Assert.Equal("打开属性页失败", d.Log);
                FormDriver.Write(FormDriver.Plain(10, 10, Color.Red), "D:/watermark.jpg");
                d.Select("comboWaterMark", 1);
                d.Click("Shot");
                Assert.False(File.Exists(Shot0));
                d.Get<RadioButton>("radioBase64FromMem").Checked = true;
                d.Click("btnBase64");
                Assert.Single(Application.OpenForms);
            }
        }

        [Fact]
        public void ExposureSliderDarkensAndAutoRestores()
        {
            // The scene is mid grey (128) and scaled to the 1600*1200 default, so (800,600) is the
            // centre. The first shot at exposure -6 must be darker (red 1..60). Ticking auto
            // disables the slider, and the second shot is back at exactly 128.
            using (FormDriver d = new FormDriver(scene: FormDriver.Plain(40, 30, Color.FromArgb(128, 128, 128))))
            {
                d.Get<ComboBox>("cbBoxFileType").SelectedIndex = 1;
                d.Click("BtnOpen");
                d.Scroll("trackBarExposure", -6);
                Assert.Equal("当前曝光度是-6", d.Log);
                d.Click("Shot");
                d.Get<CheckBox>("checkBoxAuto").Checked = true;
                Assert.False(d.Get<TrackBar>("trackBarExposure").Enabled);
                d.Click("Shot");
                Assert.InRange(FormDriver.Read("D:/capture_images/0.bmp").GetPixel(800, 600).R, 1, 60);
                Assert.Equal(128, FormDriver.Read("D:/capture_images/1.bmp").GetPixel(800, 600).R);
            }
        }

        [Fact]
        public void CaptureWritesNumberedFilesAndCountsThem()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                d.Click("Shot");
                // The log counts shots, and the default resolution gives a 1600*1200 file.
                Assert.Equal("当前已拍照1张", d.Log);
                Assert.Equal(new Size(1600, 1200), FormDriver.Read(Shot0).Size);
            }
        }

        [Fact]
        public void CaptureWithBarcodeBoxShowsTheCodesText()
        {
            // The scene is a QR code that encodes a known text.
            Bitmap qr = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 300, Height = 300 } }.Write("CaptureTest 42");
            using (FormDriver d = new FormDriver(scene: qr))
            {
                d.Click("BtnOpen");
                d.Get<CheckBox>("checkBoxBarcode").Checked = true;
                string shown = null;
                FormDriver.Answer(() => d.Click("Shot"), box =>
                {
                    // Reflection reads the private msgbox_text field because the callback closes
                    // the box itself instead of a user reading it.
                    shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                });
                Assert.Equal("Barcode Type:QR_CODE\nBarcode Content:CaptureTest 42\n", shown);
                d.Get<CheckBox>("checkBoxBarcode").Checked = false;
                d.Click("Shot");
                // Once the box is unticked, a shot decodes nothing, so the barcode count is 0.
                Assert.Equal(0, d.Video.GetBarcodeCount());
            }
        }

        [Fact]
        public void TextWatermarkTakesTheDialogsColourAndImageWatermarkItsFile()
        {
            // On a white bmp scene, watermark entry 0 is a text mark whose colour comes from a
            // dialog answered with OK.
            using (FormDriver d = new FormDriver(scene: FormDriver.Plain(40, 30, Color.White)))
            {
                d.Get<ComboBox>("cbBoxFileType").SelectedIndex = 1;
                d.Click("BtnOpen");
                d.Select("comboWaterMark", 0);
                FormDriver.Answer(() => d.Click("Shot"), FormDriver.PressOK);
                Assert.Equal("当前已拍照1张", d.Log);
                using (Bitmap shot = FormDriver.Read("D:/capture_images/0.bmp"))
                {
                    // Dark pixels must appear somewhere in the strip x 0..399 at y 1150 near the
                    // bottom left, while the top-right corner stays pure white.
                    Assert.Contains(Enumerable.Range(0, 400).Select(x => shot.GetPixel(x, 1150)), p => p.R < 64 && p.G < 64 && p.B < 64);
                    Assert.Equal(Color.White.ToArgb(), shot.GetPixel(1500, 100).ToArgb());
                }
                // Entry 1 stamps the image file D:/watermark.jpg, here solid blue.
                FormDriver.Write(FormDriver.Plain(200, 100, Color.Blue), "D:/watermark.jpg");
                d.Select("comboWaterMark", 1);
                d.Click("Shot");
                using (Bitmap shot = FormDriver.Read("D:/capture_images/1.bmp"))
                {
                    Color mark = shot.GetPixel(1500, 1150);
                    // The bounds accept a blend of the blue mark with the white scene near the
                    // bottom right, not pure blue.
                    Assert.True(mark.B > 200 && mark.R > 100 && mark.R < 160, mark.ToString());
                }
            }
        }

        [Fact]
        public void ChangedSaveFolderGetsTheShots()
        {
            using (FormDriver d = new FormDriver())
            {
                string folder = Directory.CreateDirectory("chosen").FullName;
                ((FolderBrowserDialog)d.Field("fBDChangeFilePath")).SelectedPath = folder;
                FormDriver.Answer(() => d.Click("btnChangeFilePath"), FormDriver.PressOK);
                Assert.Equal(folder + "\\", d.Get<TextBox>("textFilePath").Text);
                d.Click("BtnOpen");
                d.Click("Shot");
                Assert.True(File.Exists(Path.Combine(folder, "0.jpg")));
            }
        }

        [Fact]
        public void MultiPageBoxCollectsShotsIntoTifAndPdf()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                // With the multi-page box ticked, each shot is collected. The TIFF must hold
                // exactly the two shots taken so far.
                d.Get<CheckBox>("checkMultiPage").Checked = true;
                d.Click("Shot");
                d.Click("Shot");
                d.Get<RadioButton>("radioTif").Checked = true;
                d.Click("btnMakeMultiPageFile");
                using (Tiff tiff = Tiff.Open("D:/capture_images/MultiPageTest.tif", "r"))
                {
                    Assert.Equal(2, tiff.NumberOfDirectories());
                }
                // Two more shots, yet the PDF must have exactly two pages, so the collection
                // restarts after each multi-page file is made.
                d.Click("Shot");
                d.Click("Shot");
                d.Get<RadioButton>("radioPDF").Checked = true;
                d.Click("btnMakeMultiPageFile");
                string pdf = File.ReadAllText("D:/capture_images/MultiPageTest.pdf");
                Assert.StartsWith("%PDF", pdf);
                // The regex counts page objects and excludes the /Pages tree node through the
                // negative lookahead on "s".
                Assert.Equal(2, Regex.Matches(pdf, @"/Type\s*/Page\b(?!s)").Count);
            }
        }

        [Fact]
        public void ColourModeMakesGreyAndBlackAndWhite()
        {
            // A red scene (200,60,60) in bmp form. Colour mode 1 must give equal channels strictly
            // between 0 and 255, and mode 2 must turn this red fully black.
            using (FormDriver d = new FormDriver(scene: FormDriver.Plain(40, 30, Color.FromArgb(200, 60, 60))))
            {
                d.Get<ComboBox>("cbBoxFileType").SelectedIndex = 1;
                d.Click("BtnOpen");
                d.Select("comboColor", 1);
                Assert.Equal("图像色彩类型设置成功", d.Log);
                d.Click("Shot");
                d.Select("comboColor", 2);
                d.Click("Shot");
                Color grey = FormDriver.Read("D:/capture_images/0.bmp").GetPixel(800, 600);
                Assert.True(grey.R == grey.G && grey.G == grey.B && grey.R > 0 && grey.R < 255, grey.ToString());
                Assert.Equal(Color.Black.ToArgb(), FormDriver.Read("D:/capture_images/1.bmp").GetPixel(800, 600).ToArgb());
            }
        }

        [Fact]
        public void DpiIsSetFromDigitsOnly()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                // "300" is accepted, and the log ends with a space. The saved JPEG carries 300 as
                // its horizontal resolution. "12a" is rejected with the digits-only message.
                d.Get<TextBox>("textBoxDPI").Text = "300";
                d.Click("BtnDPI");
                Assert.Equal("图像DPI设置成功 ", d.Log);
                d.Click("Shot");
                Assert.Equal(300, FormDriver.Read(Shot0).HorizontalResolution, 0);
                d.Get<TextBox>("textBoxDPI").Text = "12a";
                d.Click("BtnDPI");
                Assert.Equal("存在非法字符,请输入数字", d.Log);
            }
        }

        [Fact]
        public void JpegQualitySliderChangesTheFileSize()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                // Quality 100 against quality 5 on the same frame: the second file must be
                // smaller.
                d.Scroll("trackBarQuality", 100);
                Assert.Equal("当前设置的图像质量是：100", d.Log);
                d.Click("Shot");
                d.Scroll("trackBarQuality", 5);
                d.Click("Shot");
                Assert.True(new FileInfo("D:/capture_images/1.jpg").Length < new FileInfo(Shot0).Length);
            }
        }

        [Fact]
        public void RotationAndCutTypeShapeTheShot()
        {
            // A 100*100 white square centred on 200*200 black becomes a centred 800*600 square
            // once scaled to 1600*1200.
            Bitmap framed = FormDriver.Plain(200, 200, Color.Black);
            using (Graphics g = Graphics.FromImage(framed)) g.FillRectangle(Brushes.White, 50, 50, 100, 100);
            using (FormDriver d = new FormDriver(scene: framed))
            {
                d.Click("BtnOpen");
                d.Select("comboRotation", 1);
                Assert.Equal("设备旋转成功", d.Log);
                d.Click("Shot");
                d.Select("comboRotation", 0);
                d.Select("comboCutType", 1);
                d.Click("Shot");
                // Rotation entry 1 turns the frame a quarter, giving 1200*1600. Cut type 1 crops
                // to the white square, give or take 10 pixels.
                Assert.Equal(new Size(1200, 1600), FormDriver.Read(Shot0).Size);
                Size cut = FormDriver.Read("D:/capture_images/1.jpg").Size;
                Assert.InRange(cut.Width, 790, 810);
                Assert.InRange(cut.Height, 590, 610);
            }
        }

        [Fact]
        public void MergeJoinsTheLastTwoShots()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                d.Click("Shot");
                d.Select("comboMergeType", 0);
                // After a single shot, picking a merge type writes no merge file.
                Assert.False(File.Exists("D:/TestMerge.jpg"));
                d.Click("Shot");
                d.Select("comboMergeType", 1);
                // Merge type 1 stacks the last two 1600*1200 shots vertically (1600*2400), and
                // type 0 sets them side by side (3200*1200).
                Assert.Equal(new Size(1600, 2400), FormDriver.Read("D:/TestMerge.jpg").Size);
                d.Select("comboMergeType", 0);
                Assert.Equal(new Size(3200, 1200), FormDriver.Read("D:/TestMerge.jpg").Size);
            }
        }

        [Fact]
        public void Base64FromStreamAndFromFileIsShownInImageForm()
        {
            using (FormDriver d = new FormDriver())
            {
                // With no camera open, Base64 opens no image form.
                d.Click("btnBase64");
                Assert.Single(Application.OpenForms);
                d.Click("BtnOpen");
                d.Select("comboBoxRes", 2);
                d.Get<RadioButton>("radioBase64FromMem").Checked = true;
                Size shown = Size.Empty;
                // The callback records the size of the image form's picture and closes the form,
                // so Answer can return.
                Action<Form> look = form =>
                {
                    shown = ((PictureBox)form.Controls.Find("pictureBox", true)[0]).Image.Size;
                    form.Close();
                };
                FormDriver.Answer(() => d.Click("btnBase64"), look);
                Assert.Equal(new Size(640, 480), shown);
                d.Select("comboBoxRes", 1);
                d.Click("Shot");
                ((OpenFileDialog)d.Field("oFDModuleOFD")).FileName = Path.GetFullPath(Shot0);
                d.Get<RadioButton>("radioBase64FromFile").Checked = true;
                FormDriver.Answer(() => d.Click("btnBase64"), FormDriver.PressOK, look);
                Assert.Equal(new Size(1280, 960), shown);
            }
        }

        [Fact]
        public void RecordingWritesFramesUntilStopped()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("BtnOpen");
                d.Select("comboBoxRes", 2);
                d.Get<TextBox>("textVideoName").Text = "D:\\video.mjpg";
                d.Click("btnStartVideo");
                Thread.Sleep(700);
                d.Click("btnStopVideo");
                long length = new FileInfo("D:/video.mjpg").Length;
                byte[] video = File.ReadAllBytes("D:/video.mjpg");
                // At least two JPEG start markers (FF D8 FF) must show that more than one frame
                // was written in 700 ms.
                Assert.True(Enumerable.Range(0, video.Length - 2).Count(i => video[i] == 0xFF && video[i + 1] == 0xD8 && video[i + 2] == 0xFF) >= 2);
                Thread.Sleep(400);
                // After a further 400 ms the length must be unchanged, showing that writing
                // stopped at btnStopVideo.
                Assert.Equal(length, new FileInfo("D:/video.mjpg").Length);
            }
        }

        [Fact]
        public void ClosingTheWindowClosesTheCamera()
        {
            // There is no using block here because the test must act after disposal. Closing the
            // form must itself close the camera, so Base64 is then empty and CloseDeviceEx returns
            // 1.
            FormDriver d = new FormDriver();
            d.Click("BtnOpen");
            d.Dispose();
            Assert.Equal("", d.Video.GetBase64String());
            Assert.Equal(1, d.Video.CloseDeviceEx());
        }
    }
}
