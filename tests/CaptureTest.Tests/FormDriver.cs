/*
 * Sets up CaptureForm for UI tests in a new working folder and drives its controls by name. The
 * constructor changes the process's working directory, sets CAPTURE_CAMERAS and CAPTURE_SCENE,
 * hosts a CaptureVideoStandIn in the form's USBVideo control and then shows the form; the instance
 * helpers find controls in that shown form. The working directory and environment variables are
 * shared by the whole process, so the assembly attribute below turns off parallel tests. Static
 * helpers answer modal dialogs, read and write PNG files and make single-colour bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaptureTest;
using Stubs;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CaptureTest.Tests
{
    // Builds CaptureForm as the host stand-in does, in a fresh working folder (the form's D:\
    // paths are ./D:/ there), shows it and drives its controls by name.
    sealed class FormDriver : IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body, so the form is constructed before
        /// the working folder and variables below are changed, and its constructor sees the earlier
        /// values.
        /// </summary>
        public readonly CaptureForm Form = new CaptureForm();
        public readonly CaptureVideoStandIn Video;

        public FormDriver(string cameras = null, Bitmap scene = null)
        {
            // A random temp folder per driver keeps files written by earlier tests out of view;
            // relative paths below resolve inside it.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Directory.CreateDirectory("D:/capture_images");
            // Passing null removes the variable, so a value from a previous test does not carry
            // over.
            Environment.SetEnvironmentVariable("CAPTURE_CAMERAS", cameras);
            // Uses the absolute path of scene.png in the new folder, or removes the variable when
            // there is no scene; the file is written on the next line.
            Environment.SetEnvironmentVariable("CAPTURE_SCENE", scene == null ? null : Path.GetFullPath("scene.png"));
            if (scene != null) Write(scene, "scene.png");
            Video = new CaptureVideoStandIn();
            // The control is hosted before Show, and DoEvents then processes pending window
            // messages before the test starts driving.
            ActiveXHost.Host((AxHost)Get<Control>("USBVideo"), Video);
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Searches nested controls too; no match fails on index 0, and a control of another type
        /// fails the cast.
        /// </summary>
        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true)[0];

        public string Log => Get<RichTextBox>("LabelMsg").Text;

        public void Click(string name) => Get<Button>(name).PerformClick();

        public void Select(string name, int index) => Get<ComboBox>(name).SelectedIndex = index;

        public void Scroll(string name, int value)
        {
            TrackBar bar = Get<TrackBar>(name);
            bar.Value = value;
            // Setting Value alone does not raise Scroll, so the protected OnScroll is invoked to
            // run the form's Scroll handlers.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Reads a private instance field of the form; an unknown name makes GetField return null
        /// and the call throws.
        /// </summary>
        public object Field(string name) => typeof(CaptureForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        // Runs the action while a timer hands each modal form it opens, in turn, to the next answer.
        public static void Answer(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks only while messages are pumped, for example inside a
            // dialog's ShowDialog loop started by the action.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The answered set stops a dialog that is still closing from being handed a
                    // second answer.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (dialog == null || queue.Count == 0) return;
                    answered.Add(dialog);
                    queue.Dequeue()(dialog);
                };
                timer.Start();
                action();
            }
            // Leftover answers mean fewer dialogs opened than expected.
            if (queue.Count > 0) throw new InvalidOperationException(queue.Count + " dialog(s) did not open");
        }

        public static void PressOK(Form dialog) => All(dialog).OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open").PerformClick();

        /// <summary>
        /// Depth-first, with each parent listed before its children.
        /// </summary>
        static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        public static Bitmap Read(string path)
        {
            // Reading the bytes into memory first leaves the file free to be overwritten or
            // deleted.
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            {
                return new Bitmap(stream);
            }
        }

        public static void Write(Bitmap image, string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                // Always saves as PNG, whatever the path's extension.
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        public static Bitmap Plain(int width, int height, Color color)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image)) g.Clear(color);
            return image;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
