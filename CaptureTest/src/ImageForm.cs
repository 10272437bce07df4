using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CaptureTest
{
    /// <summary>
    /// Shows the image whose Base64 text it is given, scaled to fit the window.
    /// </summary>
    public class ImageForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox;

        public ImageForm(string strBase64)
        {
            //Base64解码为图像
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // Convert.FromBase64String throws FormatException on bad text, and Image.FromStream
            // throws ArgumentException on bytes that are no image. The stream stays open because
            // the image reads from it for its whole lifetime.
            this.pictureBox.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(strBase64)));
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pictureBox);
            this.Name = "ImageForm";
            this.Text = "ImageForm";
        }

        protected override void Dispose(bool disposing)
        {
            //PictureBox不释放它显示的图像
            if (disposing)
            {
                this.pictureBox.Image.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
