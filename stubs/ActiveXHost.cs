// Stand-in for Windows' ActiveX hosting, which Mono's AxHost cannot do on Linux: it puts a
// stand-in control object where a wrapper's GetOcx() finds it and lets the wrapper attach to it.
// Its Main is how CaptureTest starts here.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Stubs
{
    public static class ActiveXHost
    {
        // Does what COM does when the control is created: the wrapper's own AttachInterfaces()
        // casts GetOcx() to the control's interface. The control is taken out of its parent, since
        // Mono can give it no window, and AxHost's field is cleared again so that Dispose does not
        // release a managed object as a COM object.
        public static void Host(AxHost control, object ocx)
        {
            if (control.Parent != null)
            {
                control.Parent.Controls.Remove(control);
            }
            FieldInfo instance = typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance);
            instance.SetValue(control, ocx);
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);
            instance.SetValue(control, null);
        }

        // Builds the program's window, hosts the camera stand-in in its USBVideo control and runs it.
        public static CaptureTest.CaptureForm CreateCaptureForm()
        {
            CaptureTest.CaptureForm form = new CaptureTest.CaptureForm();
            Host((AxHost)form.Controls.Find("USBVideo", true)[0], new CaptureVideoStandIn());
            return form;
        }

        [STAThread]
        static void Main()
        {
            Application.Run(CreateCaptureForm());
        }
    }
}
