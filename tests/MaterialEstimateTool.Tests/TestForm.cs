using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share Settings.Default and one display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MaterialEstimateTool.Tests
{
    /// <summary>
    /// Form1 shown as the program shows it, with its protected load and save reachable and its
    /// own mouse handlers driven for a left click on the photo.
    /// </summary>
    public class TestForm : Form1
    {
        public TestForm()
        {
            this.Show();
        }

        public void Open(string path) => this.LoadImageFile(path);

        public bool Save(string path) => this.SaveImageFile(path);

        public ImageDataModel Model => (ImageDataModel)this.Field("m_dataModel");

        public Rectangle DrawRect => (Rectangle)this.Field("m_drawRect");

        public string Status => ((StatusStrip)this.Controls["statusStrip1"]).Items["toolStripStatusLabel1"].Text;

        /// <summary>
        /// Presses and releases the left button over the given image pixel.
        /// </summary>
        public void ClickImage(int x, int y)
        {
            double scale = (double)this.DrawRect.Width / this.Model.image.Width;
            var e = new MouseEventArgs(MouseButtons.Left, 1, this.DrawRect.X + (int)Math.Round(x * scale), this.DrawRect.Y + (int)Math.Round(y * scale), 0);
            this.Call("PictureBox1_MouseDown", e);
            this.Call("PictureBox1_MouseUp", e);
        }

        public void Call(string handler, MouseEventArgs e)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { this, e });
        }

        private object Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
        }

        /// <summary>
        /// Writes a plain grey JPEG of the given size to a new temporary file.
        /// </summary>
        public static string MakeJpeg(int width, int height)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            using (var bitmap = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.Gray);
                }
                bitmap.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        public static bool IsMarked(Color pixel)
        {
            return pixel.R - pixel.G > 60;
        }
    }
}
