// Example of AxCmCaptureOcx: lists the camera, starts it at 640*480 and captures a frame to the
// file given as the argument. Here the host's part is done by the ActiveX host stand-in.
using System;
using AxCmCaptureOcxLib;

class Program
{
    static void Main(string[] args)
    {
        AxCmCaptureOcx camera = new AxCmCaptureOcx();
        Stubs.ActiveXHost.Host(camera, new Stubs.CmCaptureOcxStandIn());
        Console.WriteLine("GetDevCount: " + camera.GetDevCount());
        Console.WriteLine("GetDevFriendName(0): " + camera.GetDevFriendName(0));
        Console.WriteLine("StartRunEx(0, 640, 480, 0): " + camera.StartRunEx(0, 640, 480, 0));
        Console.WriteLine("CaptureImage(" + args[0] + "): " + camera.CaptureImage(args[0]));
    }
}
