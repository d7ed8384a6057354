/*
 * Checks the settings dialog and the version box against a shown main window. The first test marks
 * a generated panorama, fills the dialog's controls by name and presses OK, then checks the stored
 * settings and the redrawn mark width. The second blanks one field and lets a timer close any
 * message box raised during OK, so the refusal can be counted.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MaterialEstimateTool.Properties;
using Xunit;

namespace MaterialEstimateTool.Tests
{
    public class DialogTests
    {
        [Fact]
        public void DefSettingOk_StoresTheFactorsAndRedrawsTheMarks()
        {
            // By the formula below, area 4 on an 1800-wide photo gives a band about 11 pixels
            // wide, so pixel 909, nine right of the click, stays unmarked until 16 widens it to
            // 23.
            Settings.Default.sectionalArea = 4;
            using (var form = new TestForm())
            using (var dialog = new DefSetting())
            {
                form.Open(TestForm.MakeJpeg(1800, 900));
                form.ClickImage(900, 450);
                Assert.False(TestForm.IsMarked(((Bitmap)form.Model.image).GetPixel(909, 450)));

                // Show is not modal, so the test goes on to fill the controls while the dialog is
                // open.
                dialog.Show(form);
                dialog.Controls["textBoxSectionalArea"].Text = "16";
                dialog.Controls["textBoxAverageHeight"].Text = "21.5";
                ((RadioButton)dialog.Controls["radioButtonShape"]).Checked = true;
                ((ComboBox)dialog.Controls["comboBoxTreeKind"]).SelectedIndex = 1;
                ((ComboBox)dialog.Controls["comboBoxArea"]).SelectedIndex = 0;
                dialog.Controls["textBoxAreaShape"].Text = "North";
                ((Button)dialog.Controls["buttonOK"]).PerformClick();

                var s = Settings.Default;
                // Boxed values compare by type as well, so the doubles must be written 16.0, not
                // 16.
                Assert.Equal(new object[] { 16.0, 21.5, 1, 1, 0, "North" }, new object[] { s.sectionalArea, s.averageHeight, s.calcMode, s.treeKind, s.area, s.areaShape });
                // 1800 * 2 * asin(sqrt(16) / 100) / (2 * pi) = 22.9
                Assert.Equal(23, form.Model.cursorImage.Width);
                Assert.True(TestForm.IsMarked(((Bitmap)form.Model.image).GetPixel(909, 450)));
            }
            // Restores the defaults so later tests do not see the values typed here.
            Settings.Default.Reset();
        }

        [Fact]
        public void DefSettingOk_RefusesAnEmptyField()
        {
            Settings.Default.averageHeight = 12;
            using (var form = new TestForm())
            using (var dialog = new DefSetting())
            using (var timer = new Timer { Interval = 300 })
            {
                dialog.Show(form);
                dialog.Controls["textBoxAverageHeight"].Text = "";
                int messages = 0;
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the matches first, because closing a box changes OpenForms.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messages++;
                        box.Close();
                    }
                };
                timer.Start();
                ((Button)dialog.Controls["buttonOK"]).PerformClick();

                Assert.Equal(1, messages);
                Assert.Equal(12, Settings.Default.averageHeight);
                Assert.True(dialog.Visible);
            }
        }

        [Fact]
        public void VersionBox_ShowsTheProductAndVersion()
        {
            using (var box = new VersionBox())
            {
                // The box is never shown, so the labels are already set on construction.
                Assert.Equal("MaterialEstimateTool", box.Controls["labelProductName"].Text);
                Assert.Equal("Version 1.0.0.0", box.Controls["labelVersion"].Text);
            }
        }
    }
}
