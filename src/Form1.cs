/*
 * Displays a loaded image in a picture box with zoom, pan and a cursor spot, passes clicks on the
 * image to an ImageDataModel, and turns the model's band count into per-hectare figures through a
 * Calculation object. m_drawRect is the shared view state: the fit, scale, pan and layout methods
 * all rewrite it, and paint, hit-testing and scale lookup all read it. A left click that stays
 * within 10 pixels is sent to the model as a commit and then recalculated, while a longer drag
 * only pans. The same count-then-calc sequence feeds both the status bar and the one-row CSV
 * export.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MaterialEstimateTool.Properties;

namespace MaterialEstimateTool
{
    public partial class Form1 : Form
    {
        #region Variables

        /// <summary>
        /// Each wheel notch multiplies the current scale by this factor, or by its reciprocal, so
        /// one notch in followed by one notch out returns to the same scale apart from pixel
        /// rounding.
        /// </summary>
        private const double kIncScale = 1.25;
        private const double kDecScale = 1.0 / kIncScale;
        /// <summary>
        /// Lower and upper clamp for the scale, applied only inside ImageScaleing; fitting on load
        /// is not limited by these values.
        /// </summary>
        private const double kMinScale = 0.01;
        private const double kMaxScale = 12;

        /// <summary>
        /// Stays true from a left press until the pointer moves more than 10 pixels on either axis,
        /// so only a short press is treated as a click on release.
        /// </summary>
        private bool m_isLClicking = false;
        /// <summary>
        /// Stays true from a left press until release or until a move without the left button, and
        /// while it is true mouse moves pan the image.
        /// </summary>
        private bool m_isLDraging = false;

        /// <summary>
        /// Pointer position and image origin captured at the left press; panning adds the pointer
        /// offset from the first to the second, so the image follows the pointer without drift.
        /// </summary>
        private Point m_beginLDragLocation = new Point();
        private Point m_beginLDragImgDrawLocation = new Point();

        private ImageDataModel m_dataModel = null;

        /// <summary>
        /// Where the image is drawn, in picture box client coordinates; its width divided by the
        /// image width is the current scale, and its location is the offset used to map view points
        /// to image pixels.
        /// </summary>
        private Rectangle m_drawRect = Rectangle.Empty;
        #endregion

        #region Utility Method

        /// <summary>
        /// Fits the new image inside the view before updating settings and recalculating, so the
        /// first paint already uses the new image size. When loading fails, it returns early and
        /// the previous view and status text stay as they were.
        /// </summary>
        protected void LoadImageFile(string filePath)
        {
            bool success = m_dataModel.LoadImage(filePath);
            if (success == false)
            {
                return;
            }

            ImageAspectFitOrFillWithinViewIsFill(false);
            m_dataModel.updateSettings();
            this.calculation();
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Returns false without writing when there is no image or when the user declines to
        /// overwrite an existing file. Save passes the loaded image path, so it prompts whenever
        /// that file still exists.
        /// </summary>
        protected bool SaveImageFile(string filePath)
        {
            if (m_dataModel.image == null)
            {
                return false;
            }

            if (System.IO.File.Exists(filePath))
            {
                DialogResult r = MessageBox.Show(this, "Are you sure overwrite it?", "", MessageBoxButtons.YesNo);
                if (r != DialogResult.Yes)
                {
                    return false;
                }
            }

            m_dataModel.SaveImage(filePath);
            pictureBox1.Invalidate();
            return true;
        }

        /// <summary>
        /// Returns true when there are no edits, or when the user agrees to discard them; Open,
        /// Close and drag-drop all stop when it returns false.
        /// </summary>
        protected bool ClosedCheck()
        {
            if (m_dataModel.IsEditing == false)
            {
                return true;
            }

            DialogResult r = MessageBox.Show(this, "Edited data is left,\nAre you sure destory it?", "", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                return true;
            }

            return false;
        }

        protected bool IsJpegFileExtension(string filePath)
        {
            // Lower-casing lets ".JPG" and ".Jpeg" match as well.
            var fileExt = System.IO.Path.GetExtension(filePath).ToLower();
            string[] jpgFileExts = { ".jpg", ".jpeg" };
            return jpgFileExts.Any(c => c == fileExt);
        }
        #endregion

        #region - MenuBar

        private void toolStripMenuVersion_Click(object sender, EventArgs e)
        {
            new VersionBox().ShowDialog();
        }

        private void toolStripMenuDefine_Click(object sender, EventArgs e)
        {
            // Recalculates after the dialog closes so the status bar shows figures based on the
            // factors just edited.
            new DefSetting().ShowDialog(this);
            this.calculation();
        }
        #endregion

        #region - Image Scaling Move
        /// <summary>
        /// Derives the scale from the width alone. This works because fitting and wheel scaling
        /// both set width and height from one factor. It returns 0 when there is no image, which
        /// callers use as a "no image" signal.
        /// </summary>
        private double currentImageScale()
        {
            var img = this.BaseImage();
            if (img == null)
            {
                return 0;
            }
            return (double)m_drawRect.Width / img.Size.Width;
        }

        /// <summary>
        /// Subtracts the draw offset and divides by the scale, then rounds. Example: with scale 0.5
        /// and m_drawRect.X of 88, view X 188 maps to (188 - 88) / 0.5 = 200. With no image it
        /// returns (-1, -1).
        /// </summary>
        private Point PictureBox1PointToImagePoint(Point viewPoint)
        {
            double scale = currentImageScale();
            if (scale == 0)
            {
                return new Point(-1, -1);
            }

            Point imagePoint = viewPoint - (Size)m_drawRect.Location;
            imagePoint.X = (int)System.Math.Round(imagePoint.X / scale);
            imagePoint.Y = (int)System.Math.Round(imagePoint.Y / scale);
            return imagePoint;
        }


        /// <summary>
        /// Move and Adjust Position
        /// </summary>
        /// <param name="point"></param>
        private void ImagePos(Point point)
        {
            // Sets an absolute origin and then clamps it. A pan that is fully clamped away leaves
            // the rectangle unchanged, which avoids a repaint.
            var currentRect = m_drawRect;
            m_drawRect.Location = point;
            ImagePosAdjust();

            //changed at last
            if (currentRect != m_drawRect)
            {
                pictureBox1.Invalidate();
            }

        }

        private void ImageMove(Point point)
        {
            var currentRect = m_drawRect;
            // Same as ImagePos, except that the point is a relative offset added to the current
            // origin.
            m_drawRect.Offset(point);
            ImagePosAdjust();

            //changed at last
            if (currentRect != m_drawRect)
            {
                pictureBox1.Invalidate();
            }
        }

        /// <summary>
        /// Set image rect in the box
        /// </summary>
        /// <param name="isFill"></param>
        private void ImageAspectFitOrFillWithinViewIsFill(bool isFill)
        {
            // Picks the smaller or larger of the two view/image ratios for a fit or a fill.
            // Example: a 885x532 view and a 4000x3000 image give width ratio 0.221 and height
            // ratio 0.177. Fit takes the height ratio, giving a 709x532 rectangle at X = (885 -
            // 709) / 2 = 88. Fill flips the comparison and gives 885x664 at Y = -66.
            var img = this.BaseImage();
            if (img == null)
            {
                return;
            }

            Size viewSize = pictureBox1.Size;
            Size imgSize = img.Size;
            double rateWRV = (double)viewSize.Width / imgSize.Width;
            double rateHRV = (double)viewSize.Height / imgSize.Height;

            // The result is positive when the height ratio is larger, which means width is the
            // tighter limit when fitting; negating it for fill makes the other dimension the
            // limit.
            int c = rateHRV.CompareTo(rateWRV);
            if (isFill)
            {
                c *= -1;
            }

            if (c > 0)
            {
                //縦に揃える
                m_drawRect.Width = viewSize.Width;
                m_drawRect.Height = (int)Math.Round(imgSize.Height * rateWRV);
                m_drawRect.X = 0;
                m_drawRect.Y = (viewSize.Height - m_drawRect.Height) / 2;
            }
            else
            {
                //横に揃える
                m_drawRect.Width = (int)Math.Round(imgSize.Width * rateHRV);
                m_drawRect.Height = viewSize.Height;
                m_drawRect.X = (viewSize.Width - m_drawRect.Width) / 2;
                m_drawRect.Y = 0;
            }

        }

        /// <summary>
        /// Set image size for rect
        /// </summary>
        /// <param name="isCenter"></param>
        private void ImageAspectFillSize(bool isCenter)
        {
            // Sets the rectangle to the image's pixel size, which is a scale of exactly 1. The
            // origin set here is not clamped; callers have to run ImagePosAdjust themselves.
            var img = this.BaseImage();
            if (img == null)
            {
                return;
            }

            Size imgSize = img.Size;

            m_drawRect.Size = imgSize;

            if (isCenter)
            {
                m_drawRect.X = m_drawRect.Width / 2;
                m_drawRect.Y = m_drawRect.Height / 2;
            }
            else
            {
                m_drawRect.Location = Point.Empty;
            }
        }

        /// <summary>
        /// scalePoint is the cursor position relative to the current image origin. The size change
        /// is split in the same proportion as the cursor's position, so the image point under the
        /// cursor stays in place. Example: width 1000 grows to 1250 with the cursor at local X 400
        /// (40%). X shifts by -250 * 0.4 = -100, and the cursor now sits at 500 of 1250, still 40%.
        /// </summary>
        private void ImageScaleing(Point scalePoint, double scale)
        {
            var img = this.BaseImage();
            if (img == null)
            {
                return;
            }

            Rectangle currentRect = m_drawRect;
            Size imgSize = img.Size;

            // The clamp is applied to the absolute scale, so at a limit further notches keep the
            // same size, and sizeDiff and the shift are then zero.
            double scalePos = Math.Min(Math.Max(scale, kMinScale), kMaxScale);
            m_drawRect.Width = (int)Math.Round(imgSize.Width * scalePos);
            m_drawRect.Height = (int)Math.Round(imgSize.Height * scalePos);

            Size sizeDiff = currentRect.Size - m_drawRect.Size;

            double cursorRateX = (double)scalePoint.X / currentRect.Width;
            double cursorRateY = (double)scalePoint.Y / currentRect.Height;

            m_drawRect.X += (int)Math.Round(sizeDiff.Width * cursorRateX);
            m_drawRect.Y += (int)Math.Round(sizeDiff.Height * cursorRateY);

        }

        /// <summary>
        /// Enforces the view rule on each axis. When the image is larger than the box, it must
        /// cover the box with no gap at either edge. When it is smaller, it is centered. Example:
        /// box width 885 and image width 1250. X = 50 becomes 0, and X = -500 (Right 750) becomes
        /// 885 - 1250 = -365.
        /// </summary>
        private void ImagePosAdjust()
        {
            Size boxSize = pictureBox1.Size;

            if (m_drawRect.Width > boxSize.Width)
            {
                if (m_drawRect.X > 0)
                {
                    m_drawRect.X = 0;
                }

                if (m_drawRect.Right < boxSize.Width)
                {
                    m_drawRect.X = boxSize.Width - m_drawRect.Width;
                }
            }
            else
            {
                int x = (boxSize.Width - m_drawRect.Width) / 2;
                if (x != m_drawRect.X)
                {
                    m_drawRect.X = x;
                }
            }

            if (m_drawRect.Height > boxSize.Height)
            {
                if (m_drawRect.Y > 0)
                {
                    m_drawRect.Y = 0;
                }
                if (m_drawRect.Bottom < boxSize.Height)
                {
                    m_drawRect.Y = boxSize.Height - m_drawRect.Height;
                }
            }
            else
            {
                int y = (boxSize.Height - m_drawRect.Height) / 2;
                if (y != m_drawRect.Y)
                {
                    m_drawRect.Y = y;
                }
            }
        }
        #endregion

        #region - MenuBar
        /// <summary>
        /// Asks about unsaved edits before the file dialog opens, so cancelling the prompt never
        /// shows the dialog.
        /// </summary>
        private void ToolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            var canClosed = this.ClosedCheck();
            if (canClosed == false)
            {
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Jpeg File(*.jpg;*.jpeg)|*.jpg;*.jpeg|All Files(*.*)|*.*";
                dlg.RestoreDirectory = true;

                DialogResult r = dlg.ShowDialog();
                if (r == DialogResult.OK)
                {
                    this.LoadImageFile(dlg.FileName);
                }
            }
        }

        private void ToolStripMenuItemClose_Click(object sender, EventArgs e)
        {
            var canClosed = this.ClosedCheck();
            if (canClosed == false)
            {
                return;
            }

            // The model is closed first, so the following paint finds no image and draws nothing.
            m_dataModel.Close();
            pictureBox1.Invalidate();
        }

        private void ToolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            this.SaveImageFile(m_dataModel.loadedImagePath);
        }

        private void ToolStripMenuItemSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Jpeg File(*.jpg;*.jpeg)|*.jpg;*.jpeg|All Files(*.*)|*.*";
                // Proposes the loaded file's own name, so accepting the default targets the same
                // name in the dialog's folder and triggers the overwrite prompt there.
                dlg.FileName = Path.GetFileName(m_dataModel.loadedImagePath);

                DialogResult r = dlg.ShowDialog();
                if (r == DialogResult.OK)
                {
                    this.SaveImageFile(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes a header line and one data row describing the current image and settings. Fields
        /// are joined with ", ". Settings that are unset (0, -1 or null) become empty fields, so
        /// the row keeps the header's ten columns.
        /// </summary>
        private void toolStripMenuCSVOut_Click(object sender, EventArgs e)
        {
            if (this.m_dataModel.bandsAll.Count == 0)
            {
                MessageBox.Show("No data.");
                return;
            }

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // デフォルトの名前
                var filenameWithoutExtension = Path.GetFileNameWithoutExtension(m_dataModel.loadedImagePath);
                dlg.FileName = filenameWithoutExtension + ".csv";

                // ファイルの種類
                dlg.Filter = "csv File(*.csv)|*.csv|All Files(*.*)|*.*";

                // ダイアログを表示する
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // Passing false to the StreamWriter replaces any existing file. The dialog's
                    // own overwrite check is the only confirmation.
                    using (StreamWriter w = new StreamWriter(dlg.FileName, false, Encoding.GetEncoding("shift_jis")))
                    {
                        String[] headerLine = { "id", "Basal area factor(K)", "Average Tree height(m)", "Breast height form factor", "Tree species", "Region", "Count", "Basal area", "Volume(Stand volume equation)", "Volume(Shape factor)" };

                        for (int i = 0; i < headerLine.Length; i++)
                        {
                            var text = headerLine[i];
                            if (i == headerLine.Length - 1)
                            {
                                w.Write(string.Format("{0}\n", text));
                            }
                            else
                            {
                                w.Write(string.Format("{0}, ", text));
                            }
                        }

                        // The id column holds only the file name; ExtractFilename returns an empty
                        // string when the file no longer exists on disk.
                        var imagePath = m_dataModel.loadedImagePath ?? "";
                        imagePath = ExtractFilename(imagePath);

                        w.Write(string.Format("{0}, ", imagePath));

                        if (Properties.Settings.Default.sectionalArea != 0)
                        {
                            w.Write(string.Format("{0}, ", Properties.Settings.Default.sectionalArea));
                        }
                        else
                        {
                            w.Write(", ");
                        }

                        //相対幹曲線から求める平均樹高
                        if (Properties.Settings.Default.averageHeight != 0)
                        {
                            w.Write(string.Format("{0}, ", Properties.Settings.Default.averageHeight));
                        }
                        else
                        {
                            w.Write(",");
                        }

                        //胸高形数が 熱帯モードでのみ利用する値だから
                        if (MaterialEstimateTool.Properties.Settings.Default.calcMode == 1)
                        {
                            if (Properties.Settings.Default.breastHeight != 0)
                            {
                                w.Write(string.Format("{0}, ", Properties.Settings.Default.breastHeight));
                            }
                            else
                            {
                                w.Write(", ");
                            }
                        }
                        else
                        {
                            //胸高形数が 熱帯モードでのみ利用する値だから
                            w.Write(", ");
                        }

                        // In mode 0, the species and region are names looked up in
                        // calc.settingList using the stored indices, where -1 means not chosen;
                        // the region index is used only when a species is also chosen. In other
                        // modes, the stored strings are written as they are.
                        if (MaterialEstimateTool.Properties.Settings.Default.calcMode == 0)
                        {
                            if (MaterialEstimateTool.Properties.Settings.Default.treeKind != -1)
                            {
                                var tree = calc.settingList[MaterialEstimateTool.Properties.Settings.Default.treeKind];
                                w.Write(string.Format("{0}, ", tree.name));
                            }
                            else
                            {
                                w.Write(", ");
                            }

                            if (MaterialEstimateTool.Properties.Settings.Default.area != -1 && MaterialEstimateTool.Properties.Settings.Default.treeKind != -1)
                            {
                                var area = calc.settingList[MaterialEstimateTool.Properties.Settings.Default.treeKind].areas[MaterialEstimateTool.Properties.Settings.Default.area];
                                w.Write(string.Format("{0}, ", area.name));
                            }
                            else
                            {
                                w.Write(", ");
                            }
                        }
                        else
                        {
                            if (MaterialEstimateTool.Properties.Settings.Default.treeKindShape != null)
                            {
                                w.Write(string.Format("{0}, ", MaterialEstimateTool.Properties.Settings.Default.treeKindShape));
                            }
                            else
                            {
                                w.Write(", ");
                            }
                            if (MaterialEstimateTool.Properties.Settings.Default.areaShape != null)
                            {
                                w.Write(string.Format("{0}, ", MaterialEstimateTool.Properties.Settings.Default.areaShape));
                            }
                            else
                            {
                                w.Write(", "); 
                            }
                        }


                        // Half bands count 0.5 and all other bands count 1, so for example 7 full
                        // and 2 half bands give a count of 8.
                        double cnt = 0.0;
                        foreach (var band in m_dataModel.bandsAll)
                        {
                            if (band.isHalf)
                            {
                                cnt += 0.5;
                            }
                            else
                            {
                                cnt += 1;
                            }

                        }

                        w.Write(string.Format("{0}, ", cnt));

                        // calc.calc has to run before its result fields are read; -1 in a result
                        // means that value could not be produced.
                        calc.calc(cnt);


                        if (calc.haTotalSectionalArea != -1)
                        {
                            //Basal area
                            w.Write(string.Format("{0}, ", calc.haTotalSectionalArea));
                        }
                        else
                        {
                            w.Write(", ");
                        }

                        //Material
                        if (calc.totalMaterialCalcMode == 0 && calc.haTotalMaterial1 != -1)
                        {
                            w.Write(string.Format("{0:0.0}, ", calc.haTotalMaterial1));
                        }
                        else
                        {
                            w.Write(", ");
                        }

                        //Material Shape
                        if (calc.totalMaterialCalcMode == 1 && calc.haTotalMaterial2 != -1)
                        {
                            w.Write(string.Format("{0:0.0}\n", calc.haTotalMaterial2));
                        }
                        else
                        {
                            w.Write("\n");
                        }
                    }
                }
                catch (Exception ee)
                {    //ファイルを開くのに失敗したときなど
                    MessageBox.Show(ee.Message);
                }
            }
        }

        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //from pass extract filename
        public static string ExtractFilename(string filepath)
        {
            //パスの終端が区切り文字であった場合
            if (filepath.Trim().EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                return string.Empty;
            }

            //最後に見つかった区切り文字の位置を調べておく
            int p = filepath.LastIndexOf(Path.DirectorySeparatorChar);


            // With no separator the path is treated as a bare name and checked against the current
            // directory.
            if (p == -1)
            {
                if (File.Exists(Environment.CurrentDirectory + System.IO.Path.DirectorySeparatorChar + filepath))
                {
                    return filepath;
                }
                else
                {
                    return string.Empty;
                }
            }

            if (File.Exists(filepath))
            {
                return filepath.Substring(p + 1);
            }

            return string.Empty;
        }

        /// <summary>
        /// Accepts a drop only when the first dragged file has a JPEG extension, so the cursor
        /// shows the no-drop effect for anything else.
        /// </summary>
        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            string openFile = this.FilePathWithJpegFileExtension(e);
            if (openFile == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.All;
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            string openFile = this.FilePathWithJpegFileExtension(e);
            if (openFile == null)
            {
                return;
            }

            // The discard prompt is shown only after the dropped file has passed the extension
            // check.
            var canClosed = this.ClosedCheck();
            if (canClosed == false)
            {
                return;
            }

            LoadImageFile(openFile);
        }

        private string FilePathWithJpegFileExtension(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return null;
            }

            // ドロップされたファイル取得
            string[] filepaths = (string[])e.Data.GetData(
                 DataFormats.FileDrop, false);

            // 1個目のファイル
            var openFile = filepaths.FirstOrDefault();
            if (IsJpegFileExtension(openFile) == false)
            {
                return null;
            }
            return openFile;
        }




        #endregion

        #region - Mouse Events

        void Form_MouseWheel(object sender, MouseEventArgs e)
        {
            // Y axis movement is positve up
            int delta = e.Delta;
            // A positive delta zooms in by 1.25, a negative one zooms out by 0.8, and zero keeps
            // the scale.
            double rate = (delta > 0) ? kIncScale : ((delta < 0) ? kDecScale : 1);

            // Current Image Scale
            var currentRate = this.currentImageScale();

            // Scaled Image Scale
            double changedRate = currentRate * rate;

            // Point to Postion
            // Mouse wheel coordinates are form-relative, so the picture box offset is removed
            // before the image offset.
            Point pos = e.Location - (Size)pictureBox1.Location;

            // Image Local Position
            var scalePoint = pos - (Size)m_drawRect.Location;

            // Record Current Image Rect
            var currentRect = m_drawRect;

            // Scaling and clamping are done as separate steps, and the rectangle is recorded
            // between them. This lets the code tell whether the clamp moved the image away from
            // the cursor-anchored position.
            ImageScaleing(scalePoint, changedRate);

            // Record Image Rect after scale adjust
            var changedSizeRect = m_drawRect;

            ImagePosAdjust();

            //changed at last
            if (currentRect != m_drawRect)
            {
                this.pictureBox1.Invalidate();

                //if width/height size was changed,
                // Mouse on Point to Mose position 
                if (changedSizeRect != m_drawRect)
                {
                    var cursorPoint = this.pictureBox1.PointToClient(this.PointToScreen(e.Location));
                    var imagePoint = this.PictureBox1PointToImagePoint(cursorPoint);
                    var isChangedPoint = this.m_dataModel.SetCursorPoint(imagePoint, false);
                    if (isChangedPoint)
                    {
                        this.pictureBox1.Invalidate();
                    }
                }
            }
        }

        private void PictureBox1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void PictureBox1_MouseLeave(object sender, EventArgs e)
        {
            // (-1, -1) is the same point that PictureBox1PointToImagePoint returns when there is
            // no image.
            if (m_dataModel.SetCursorPoint(new Point(-1, -1), false))
            {
                pictureBox1.Invalidate();
            }
        }

        private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_isLClicking = true;
                m_isLDraging = true;
                m_beginLDragLocation = e.Location;
                m_beginLDragImgDrawLocation = m_drawRect.Location;
            }
        }

        private void PictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (m_isLClicking)
                {
                    Point movedPos = e.Location - (Size)m_beginLDragLocation;
                    // Movement of more than 10 pixels on either axis turns the press into a drag,
                    // so a later release will not count as a click.
                    if (Math.Abs(movedPos.X) > 10 || Math.Abs(movedPos.Y) > 10)
                    {
                        m_isLClicking = false;
                    }
                }

                if (m_isLDraging)
                {
                    Point movedPos = e.Location - (Size)m_beginLDragLocation;
                    // The offset is measured from the press position, not from the previous move,
                    // so clamping in ImagePos cannot build up drift.
                    Point resultPos = m_beginLDragImgDrawLocation + (Size)movedPos;
                    this.ImagePos(resultPos);
                }
            }
            else
            {
                // A move without the left button clears both flags. This covers a release that
                // happened outside the picture box, where MouseUp would not arrive.
                m_isLClicking = false;
                m_isLDraging = false;
            }


            // Every move updates the model's cursor point, including moves during a pan; false is
            // passed as the last argument, as in every call here except the click in MouseUp.
            Point imgPoint = this.PictureBox1PointToImagePoint(e.Location);
            if (m_dataModel.SetCursorPoint(imgPoint, false))
            {
                pictureBox1.Invalidate();
            }
        }

        private void PictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a press that stayed within the 10-pixel limit reaches here. It is sent with
                // true and then recalculated, so the status bar follows the new band list.
                if (m_isLClicking)
                {
                    var cursorPoint = this.PictureBox1PointToImagePoint(e.Location);
                    if (m_dataModel.SetCursorPoint(cursorPoint, true))
                    {
                        this.pictureBox1.Invalidate();
                    }

                    this.calculation();
                }

                m_isLClicking = false;
                m_isLDraging = false;
            }
        }

        /// <summary>
        /// Counts bands, with half bands as 0.5, and writes the results to the status bar. When the
        /// count is 0, calc is not run and the label stays empty. Each figure is added only when
        /// calc did not report -1, and only one of the two volume figures is shown, depending on
        /// totalMaterialCalcMode.
        /// </summary>
        private void calculation()
        {
            toolStripStatusLabel1.Text = "";
            double cnt = 0.0;//num of Forest

            foreach (var band in m_dataModel.bandsAll)
            {
                if (band.isHalf)
                {
                    cnt += 0.5;
                }
                else
                {
                    cnt += 1;
                }
            }

            if (cnt > 0)
            {
                calc.calc(cnt);

                toolStripStatusLabel1.Text = string.Format("  Count：{0}", cnt);

                if (calc.haTotalSectionalArea != -1)
                {
                    //Basal area
                    toolStripStatusLabel1.Text += string.Format("    Basal area：{0}(m2/ha)", calc.haTotalSectionalArea);
                }

                //Material
                if (calc.totalMaterialCalcMode == 0 && calc.haTotalMaterial1 != -1)
                {
                    toolStripStatusLabel1.Text += string.Format("    Volume(Stand volume equation)：{0:0.0}(m3/ha)", calc.haTotalMaterial1);
                }

                //Material Shape
                if (calc.totalMaterialCalcMode == 1 && calc.haTotalMaterial2 != -1)
                {
                    toolStripStatusLabel1.Text += string.Format("    Volume(Shape factor)：{0:0.0}(m3/ha)", calc.haTotalMaterial2);
                }
            }
        }
        #endregion

        #region - Componet Events

        /// <summary>
        /// One Calculation instance is shared by the status bar and the CSV export; each use runs
        /// calc first and then reads its result fields.
        /// </summary>
        private Calculation calc = new Calculation();

        public Form1()
        {
            this.InitializeComponent();

            // ImageDataModel Setting
            this.m_dataModel = new ImageDataModel();
            // An empty rectangle gives a scale of 0 until an image is fitted.
            this.m_drawRect = Rectangle.Empty;
        }

        /// <summary>
        /// Deconstruct
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The data model is disposed along with the form, before the designer components.
            if (disposing)
            {
                // ImageDataModel Dispose
                this.m_dataModel.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        void Form1_Load(object sender, EventArgs e)
        {
            // Setting Event
            this.MouseWheel += new MouseEventHandler(this.Form_MouseWheel);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.PictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.PictureBox1_MouseLeave);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseUp);

            //Reset StatusBar
            toolStripStatusLabel1.Text = "";
            toolStripStatusLabel2.Text = "";
        }

        /// <summary>
        /// Stretches the picture box to the full client width and to the height below the menu. It
        /// then clamps the image again, so resizing the window re-centers a small image or closes
        /// gaps around a large one.
        /// </summary>
        void Form1_Layout(object sender, LayoutEventArgs e)
        {
            // Position Adjust
            pictureBox1.Top = menuStrip1.Size.Height;
            pictureBox1.Width = ClientSize.Width;
            pictureBox1.Height = ClientSize.Height - menuStrip1.Size.Height;

            // Position Adjust
            var currentRect = m_drawRect;
            ImagePosAdjust();

            //changed at last
            if (currentRect != m_drawRect)
            {
                pictureBox1.Invalidate();
            }
        }

        /// <summary>
        /// Draws the image into m_drawRect. When the model reports no cursor bands, it also draws a
        /// translucent circle under the mouse, but only while the mouse is over the visible part of
        /// the image.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Draw Image
            Image img = this.BaseImage();
            if (img == null)
            {
                return;
            }
            e.Graphics.DrawImage(img, m_drawRect);

            // Skip Spot Draw
            if (m_dataModel.cursorPointBands.Count > 0)
            {
                return;
            }

            // Draw spot
            Point mousePoint = Cursor.Position;
            Point mouseViewPoint = this.pictureBox1.PointToClient(mousePoint);

            Rectangle currentRectForPictureBox = this.pictureBox1.ClientRectangle;
            // Intersecting with the client rectangle leaves out parts of the image that are
            // scrolled out of view, so no spot is drawn there.
            Rectangle intersectRectAppDisplay = Rectangle.Intersect(currentRectForPictureBox, m_drawRect);
            //マウスカーソルが画像内にある場合
            if (intersectRectAppDisplay.Contains(mouseViewPoint))
            {
                Image spotImage = m_dataModel.cursorImage;

                // Image Scale
                var currentRate = (double)m_drawRect.Width / img.Width;

                // Draw spot rect
                Rectangle spotRect = new Rectangle(mouseViewPoint, spotImage.Size);
                // The spot has the cursor image's width scaled to the view, its height is set
                // equal to that width so it is round, and it is centered on the mouse. Example:
                // width 40 at scale 0.5 gives a 20-pixel circle starting 10 pixels up and left of
                // the cursor.
                spotRect.Width = (int)Math.Round(spotRect.Width * currentRate);
                spotRect.X -= spotRect.Width / 2;
                spotRect.Height = spotRect.Width;
                spotRect.Y -= spotRect.Height / 2;

                //半透明色の設定 
                Color fillColor = Settings.Default.bandFixColor; 
                // Halving the alpha of the configured band color keeps the spot see-through, even
                // when that color is opaque.
                var halfAlphaColor = Color.FromArgb(fillColor.A / 2, fillColor); 
                using (SolidBrush spotBrushTransparent = new SolidBrush(halfAlphaColor))
                {
                    //半透明色で該当領域を塗りつぶす 
                    e.Graphics.FillEllipse(spotBrushTransparent, spotRect);
                }
            }
        }

        #endregion

        #region - Utility
        /// <summary>
        /// Returns null when the model is not yet created or holds no image; the scale, fit and
        /// paint methods treat null as "nothing to do".
        /// </summary>
        private Image BaseImage()
        {
            if (m_dataModel == null)
            {
                return null;
            }
            return m_dataModel.image;
        }

        /// <summary>
        /// Setting Changed Event
        /// </summary>
        /// <returns></returns>
        public bool settingChanged()
        {
            // First, Setting Changed to view redaw
            var isChanged = m_dataModel.updateBandWidth();
            if (isChanged)
            {
                m_dataModel.updateSettings();
                m_dataModel.RedrawAllBands();
                return true;
            }
            return false;
        }
        #endregion


    }

}
