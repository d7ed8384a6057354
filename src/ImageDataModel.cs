using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using MaterialEstimateTool.Properties;

namespace MaterialEstimateTool
{
    /// <summary>
    /// One tree mark on the photo: its centre in image pixels, and whether it is a half mark
    /// (a borderline tree, counted 0.5).
    /// </summary>
    public class Band
    {
        public Point center;
        public bool isHalf;
    }

    /// <summary>
    /// The open 360-degree photo, its tree marks and the band (the critical angle of the basal
    /// area factor) drawn on it.
    /// </summary>
    public class ImageDataModel : IDisposable
    {
        #region Variables

        private Bitmap m_baseImage = null;
        private int m_bandWidth = 0;
        private Point m_cursorPoint = new Point(-1, -1);

        public Image image { get; private set; }
        public string loadedImagePath { get; private set; }
        public bool IsEditing { get; private set; }
        public List<Band> bandsAll { get; } = new List<Band>();
        public List<Band> cursorPointBands { get; private set; } = new List<Band>();
        public Bitmap cursorImage { get; private set; } = new Bitmap(1, 1);
        #endregion

        #region Image

        /// <summary>
        /// Keeps a copy of the photo, so the file is not left locked; returns false and changes
        /// nothing when the file can't be read as an image.
        /// </summary>
        public bool LoadImage(string path)
        {
            Bitmap loaded;
            try
            {
                using (var stream = File.OpenRead(path))
                using (var img = Image.FromStream(stream))
                {
                    loaded = new Bitmap(img);
                }
            }
            catch (Exception)
            {
                return false;
            }

            this.Close();
            m_baseImage = loaded;
            loadedImagePath = path;
            this.updateBandWidth();
            this.RedrawAllBands();
            return true;
        }

        public void SaveImage(string path)
        {
            image.Save(path, ImageFormat.Jpeg);
            loadedImagePath = path;
            IsEditing = false;
        }

        public void Close()
        {
            m_baseImage?.Dispose();
            m_baseImage = null;
            image?.Dispose();
            image = null;
            bandsAll.Clear();
            cursorPointBands = new List<Band>();
            loadedImagePath = null;
            IsEditing = false;
        }

        public void Dispose()
        {
            this.Close();
            cursorImage.Dispose();
        }
        #endregion

        #region Band

        /// <summary>
        /// The band is the critical angle 2*asin(sqrt(K)/100) on a photo whose width spans 360
        /// degrees; returns whether its width in pixels changed.
        /// </summary>
        public bool updateBandWidth()
        {
            double k = Settings.Default.sectionalArea;
            int width = 0;
            if (m_baseImage != null && k > 0)
            {
                double angle = 2 * Math.Asin(Math.Sqrt(k) / 100);
                width = (int)Math.Round(m_baseImage.Width * angle / (2 * Math.PI));
            }

            bool isChanged = width != m_bandWidth;
            m_bandWidth = width;
            return isChanged;
        }

        /// <summary>
        /// Rebuilds the band circle, one band width wide, in the band colour.
        /// </summary>
        public void updateSettings()
        {
            int size = Math.Max(m_bandWidth, 1);
            var bandImage = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bandImage))
            using (var brush = new SolidBrush(Settings.Default.bandFixColor))
            {
                g.FillEllipse(brush, 0, 0, size, size);
            }
            cursorImage.Dispose();
            cursorImage = bandImage;
        }

        /// <summary>
        /// Draws every mark on a fresh copy of the photo: a full mark the whole circle, a half
        /// mark its left half.
        /// </summary>
        public void RedrawAllBands()
        {
            if (m_baseImage == null)
            {
                return;
            }

            var drawn = new Bitmap(m_baseImage);
            using (var g = Graphics.FromImage(drawn))
            {
                int size = cursorImage.Width;
                foreach (var band in bandsAll)
                {
                    int width = band.isHalf ? size / 2 : size;
                    var dest = new Rectangle(band.center.X - size / 2, band.center.Y - size / 2, width, size);
                    g.DrawImage(cursorImage, dest, new Rectangle(0, 0, width, size), GraphicsUnit.Pixel);
                }
            }
            image?.Dispose();
            image = drawn;
        }

        /// <summary>
        /// Records the cursor point in image pixels and the marks under it; a click inside the
        /// photo cycles the nearest mark there: none, full, half, removed. Returns true when the
        /// point or the drawing changed.
        /// </summary>
        public bool SetCursorPoint(Point point, bool isClick)
        {
            bool isChanged = point != m_cursorPoint;
            m_cursorPoint = point;

            bool isInside = m_baseImage != null && new Rectangle(Point.Empty, m_baseImage.Size).Contains(point);
            if (isInside && isClick)
            {
                var nearest = this.BandsAt(point).OrderBy(b => Distance(b.center, point)).FirstOrDefault();
                if (nearest == null)
                {
                    bandsAll.Add(new Band { center = point });
                }
                else if (nearest.isHalf == false)
                {
                    nearest.isHalf = true;
                }
                else
                {
                    bandsAll.Remove(nearest);
                }
                IsEditing = true;
                this.RedrawAllBands();
                isChanged = true;
            }

            cursorPointBands = isInside ? this.BandsAt(point) : new List<Band>();
            return isChanged;
        }

        private List<Band> BandsAt(Point point)
        {
            return bandsAll.Where(b => Distance(b.center, point) <= m_bandWidth / 2.0).ToList();
        }

        private static double Distance(Point a, Point b)
        {
            return Math.Sqrt(Math.Pow(a.X - b.X, 2) + Math.Pow(a.Y - b.Y, 2));
        }
        #endregion
    }
}
