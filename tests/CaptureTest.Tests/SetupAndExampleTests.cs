/*
 * Tests the setup program and the ActiveX wrapper classes on their own, without the capture form.
 * The uninstall test copies 安全设置.exe and the scripts under stubs/ocx into a temp folder, runs the
 * program under mono with the argument u and checks what the scripts print. The other tests check
 * the native layout of 安全设置.ZoneAttributes, check that each wrapper works once hosted with
 * CmCaptureOcxStandIn or IReadIDCardStandIn, and check that an unhosted wrapper's exception names
 * the call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxCmCaptureOcxLib;
using AxIReadIDCardLib;
using Stubs;
using Xunit;

namespace CaptureTest.Tests
{
    public class SetupAndExampleTests
    {
        /// <summary>
        /// Four folders above the build output, where stubs/ocx is looked up.
        /// </summary>
        static readonly string Repository = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        [Fact]
        public void UninstallRunsBothScriptsInOrder()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "安全设置.exe"), Path.Combine(folder, "安全设置.exe"));
            foreach (string script in new[] { "unInstall.bat", "_Install.bat", "ZL/ICaptureVideo_uninstall.bat", "ZL/ICaptureVideo_Install.bat" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, "ocx", script)));
                File.Copy(Path.Combine(Repository, "stubs/ocx", script), Path.Combine(folder, "ocx", script));
                // The copied scripts need the executable bit before the program can run them.
                Process.Start("chmod", "+x " + Path.Combine(folder, "ocx", script)).WaitForExit();
            }
            ProcessStartInfo start = new ProcessStartInfo("mono", "安全设置.exe u") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            // Makes Mono match paths without regard to case or slash direction.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                // Only the two uninstall scripts may print, unInstall.bat first; the install
                // scripts are copied but must add no output.
                Assert.Equal("unInstall.bat: driver and configuration removed\nICaptureVideo_uninstall.bat: ICaptureVideo control unregistered\n", output);
            }
        }

        [Fact]
        public void InstallsZoneAttributesHaveTheNativeLayout()
        {
            // Pins the marshalled size and the offset of TemplateMinLevel, so a field change that
            // shifts the layout fails here.
            Assert.Equal(1460, Marshal.SizeOf(typeof(安全设置.ZoneAttributes)));
            Assert.Equal(1444, (int)Marshal.OffsetOf(typeof(安全设置.ZoneAttributes), "TemplateMinLevel"));
        }

        [Fact]
        public void CmCaptureOcxCapturesAFrameToTheFile()
        {
            AxCmCaptureOcx camera = new AxCmCaptureOcx();
            ActiveXHost.Host(camera, new CmCaptureOcxStandIn());
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
            Assert.Equal(1, camera.GetDevCount());
            // Capturing before StartRunEx must fail with 1; after starting at 320 by 240 it
            // returns 0, and the saved image has that size.
            Assert.Equal(1, camera.CaptureImage(file));
            Assert.Equal(0, camera.StartRunEx(0, 320, 240, 0));
            Assert.Equal(0, camera.CaptureImage(file));
            Assert.Equal(new System.Drawing.Size(320, 240), FormDriver.Read(file).Size);
        }

        [Fact]
        public void IReadIDCardReadsTheCardOnTheReader()
        {
            AxIReadIDCard reader = new AxIReadIDCard();
            ActiveXHost.Host(reader, new IReadIDCardStandIn());
            string card = Path.GetTempFileName();
            File.WriteAllText(card, "Name=张三\nCardID=110101199001011234\n");
            // The path does not exist, so the first read must return 1 before the real card file
            // is set.
            Environment.SetEnvironmentVariable("IDCARD_FILE", card + ".none");
            Assert.Equal(1, reader.ReadIDCard());
            Environment.SetEnvironmentVariable("IDCARD_FILE", card);
            Assert.Equal(0, reader.ReadIDCard());
            Assert.Equal("张三", reader.GetName());
            Assert.Equal("110101199001011234", reader.GetCardID());
        }

        [Fact]
        public void WrappersThrowNamingTheCallBeforeTheControlIsHosted()
        {
            // Each wrapper is created but never hosted, so every call throws
            // InvalidActiveXStateException.
            Assert.Contains("CaptureImage", Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxCmCaptureOcx().CaptureImage("x.jpg")).ToString());
            Assert.Contains("photo_path", Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxIReadIDCard().photo_path).ToString());
            Assert.Contains("GrabToFile", Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxICaptureVideoLib.AxICaptureVideo().GrabToFile("x.jpg")).ToString());
        }
    }
}
