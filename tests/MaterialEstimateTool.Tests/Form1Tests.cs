/*
 * Checks the main window's title, icon, menus and status, then zooms and pans by calling Form1's
 * private handlers directly through TestForm.Call and reading the drawing rectangle back by
 * reflection.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MaterialEstimateTool.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Shows_TheMainWindowWithItsResources()
        {
            using (var form = new TestForm())
            {
                Assert.Equal("FMT", form.Text);
                Assert.Equal(new Size(16, 16), form.Icon.Size);
                Assert.Equal(new[] { "File(&F)", "Settings(&T)", "Help(&H)" }, new[] { 0, 1, 2 }.Select(i => form.MainMenuStrip.Items[i].Text));
                Assert.Equal("", form.Status);
            }
        }

        [Fact]
        public void FittedPhoto_ZoomsWithTheWheelAndPansWithADrag()
        {
            using (var form = new TestForm())
            {
                form.Open(TestForm.MakeJpeg(1800, 900));
                var fitted = form.DrawRect;
                Assert.True(fitted.Width <= form.ClientSize.Width && fitted.Height <= form.ClientSize.Height);

                // A delta of 120 is one wheel notch; the width must grow by a factor of 1.25,
                // within one pixel for rounding.
                form.Call("Form_MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 400, 300, 120));
                Assert.InRange(form.DrawRect.Width, (int)(fitted.Width * 1.25) - 1, (int)(fitted.Width * 1.25) + 1);

                var zoomed = form.DrawRect;
                // Pressing at x 400 and moving to 430 with the left button held must shift the
                // drawing rectangle by the same 30 pixels.
                form.Call("PictureBox1_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 400, 300, 0));
                form.Call("PictureBox1_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 430, 300, 0));
                Assert.Equal(zoomed.X + 30, form.DrawRect.X);
            }
        }
    }
}
