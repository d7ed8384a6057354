/*
 * Tests ImageDataModel both through the main window and on its own: opening, marking, saving and
 * closing a photo, the band width derived from the sectional area, the full, half and removed
 * cycle of a mark, and a failed load. Each test builds and disposes its own model, and IsMarked
 * treats a pixel as marked when its red exceeds its green by more than 60, which survives JPEG
 * compression of the grey photo.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MaterialEstimateTool.Properties;
using Xunit;

namespace MaterialEstimateTool.Tests
{
    public class ImageDataModelTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with sectional area 4.
        /// </summary>
        public ImageDataModelTests()
        {
            Settings.Default.sectionalArea = 4;
        }

        [Fact]
        public void OpenMarkSaveClose_ThroughTheMainWindow()
        {
            using (var form = new TestForm())
            {
                form.Open(TestForm.MakeJpeg(1800, 900));
                form.ClickImage(900, 450);
                Assert.True(form.Model.IsEditing);

                string saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
                Assert.True(form.Save(saved));
                // A successful save adopts the new path and clears the editing flag.
                Assert.Equal(saved, form.Model.loadedImagePath);
                Assert.False(form.Model.IsEditing);
                using (var written = new Bitmap(saved))
                {
                    Assert.True(TestForm.IsMarked(written.GetPixel(900, 450)));
                    Assert.False(TestForm.IsMarked(written.GetPixel(900, 440)));
                }

                var file = (ToolStripMenuItem)form.MainMenuStrip.Items["ToolStripMenuItemFile"];
                // The Close menu item must clear the image, its path and every band.
                file.DropDownItems["ToolStripMenuItemClose"].PerformClick();
                Assert.Null(form.Model.image);
                Assert.Null(form.Model.loadedImagePath);
                Assert.Empty(form.Model.bandsAll);
            }
        }

        [Fact]
        public void BandWidth_IsTheCriticalAngleOnThePanorama()
        {
            using (var model = new ImageDataModel())
            {
                Assert.True(model.LoadImage(TestForm.MakeJpeg(3600, 1800)));
                model.updateSettings();
                // 3600 * 2 * asin(sqrt(4) / 100) / (2 * pi) = 22.9
                Assert.Equal(23, model.cursorImage.Width);

                // An area of 0 makes the angle zero, yet the cursor stays one pixel wide.
                Settings.Default.sectionalArea = 0;
                Assert.True(model.updateBandWidth());
                model.updateSettings();
                Assert.Equal(1, model.cursorImage.Width);
            }
        }

        [Fact]
        public void Click_CyclesTheMarkFullHalfRemoved_AndOffThePhotoDoesNothing()
        {
            using (var model = new ImageDataModel())
            {
                model.LoadImage(TestForm.MakeJpeg(3600, 1800));
                model.updateSettings();

                // A point off the photo adds no band and does not start editing.
                model.SetCursorPoint(new Point(-1, -1), true);
                Assert.Empty(model.bandsAll);
                Assert.False(model.IsEditing);

                // With a 23-pixel band, pixel 110, ten right of the click, lies inside the new
                // full mark.
                Assert.True(model.SetCursorPoint(new Point(100, 100), true));
                Assert.False(Assert.Single(model.bandsAll).isHalf);
                Assert.True(model.IsEditing);
                Assert.True(TestForm.IsMarked(((Bitmap)model.image).GetPixel(110, 100)));

                // A point inside the band acts on the same mark.
                model.SetCursorPoint(new Point(105, 100), true);
                // The second click turns the mark into a half, which keeps the left side (90) and
                // clears the right (110).
                Assert.True(Assert.Single(model.bandsAll).isHalf);
                Assert.Single(model.cursorPointBands);
                Assert.True(TestForm.IsMarked(((Bitmap)model.image).GetPixel(90, 100)));
                Assert.False(TestForm.IsMarked(((Bitmap)model.image).GetPixel(110, 100)));

                // A third click removes the mark and its entry under the cursor.
                model.SetCursorPoint(new Point(100, 100), true);
                Assert.Empty(model.bandsAll);
                Assert.Empty(model.cursorPointBands);
            }
        }

        [Fact]
        public void LoadImage_OfAFileThatIsNoImage_KeepsThePhoto()
        {
            using (var model = new ImageDataModel())
            {
                string photo = TestForm.MakeJpeg(100, 50);
                model.LoadImage(photo);
                string text = Path.GetTempFileName();
                File.WriteAllText(text, "not an image");

                // A file that is not an image makes the load fail while the earlier photo and its
                // path stay loaded.
                Assert.False(model.LoadImage(text));
                Assert.Equal(photo, model.loadedImagePath);
                Assert.NotNull(model.image);
            }
        }
    }
}
