/*
 * Shows one picture centred in the upper area, with previous and next arrows drawn at both sides
 * and, optionally, a black strip of thumbnails along the bottom. referimg loads the full picture
 * for the selected thumbnail Dag, either from the local pic folder or over HTTP, stores it through
 * Image and queues a repaint. OnPaint then sizes and centres the picture and writes the drawn
 * rectangle into pictureBox1.Bounds, which upzoom reads to grow or shrink it. OnResize sets Count,
 * the number of thumbnails per strip page, and paintStrip shows page Index of Imglist, framing the
 * Dag thumbnail.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using calvidex.code;

namespace skin
{
    /// <summary>
    /// 看图控件：上部居中显示大图，左右两侧为上一张、下一张区域，底部为缩略图条
    /// </summary>
    public class uctrl_ImagePro : UserControl
    {
        /// <summary>
        /// Height of the thumbnail strip; the picture area gives up this much only while Flag is
        /// true.
        /// </summary>
        private const int StripHeight = 100;
        private Image image;
        private int count = 1;
        /// <summary>
        /// Picture width chosen by upzoom; 0 means no zoom, so OnPaint fits the picture instead.
        /// </summary>
        private int zoomWidth;

        /// <summary>大图所在的位置和大小</summary>
        public PictureBox pictureBox1 = new PictureBox();
        /// <summary>为 true 时大图拉伸铺满</summary>
        public bool BIsStretch { get; set; }
        /// <summary>当前图片</summary>
        public int Dag { get; set; }
        /// <summary>为 true 时显示缩略图条</summary>
        public bool Flag { get; set; }
        /// <summary>没有图片时显示的文字</summary>
        public string Fontext { get; set; }
        /// <summary>
        /// Each item's zoom image is the thumbnail drawn in the strip, and its Tag holds the
        /// thumbnail address that referimg turns into the full picture's address.
        /// </summary>
        public List<ImageListpic> Imglist { get; set; }
        /// <summary>缩略图条的页</summary>
        public int Index { get; set; }
        /// <summary>要求重画缩略图条（显示缩略图条）</summary>
        public bool refer
        {
            get { return Flag; }
            // Or-assignment: setting true turns the strip on, while setting false leaves Flag as
            // it is.
            set { Flag |= value; }
        }

        public uctrl_ImagePro()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.DimGray;
            Fontext = "";
        }

        public Image Image
        {
            get { return image; }
            // A new picture drops any zoom, so it is fitted to the area again.
            set { image = value; zoomWidth = 0; }
        }

        /// <summary>每页缩略图数，不小于 1</summary>
        public int Count
        {
            get { return count; }
            // Kept at least 1, so a narrow control still shows one thumbnail per page and the page
            // arithmetic Index * count moves forward.
            set { count = Math.Max(1, value); }
        }

        /// <summary>
        /// 大图宽度增加 d 像素，高度按比例
        /// </summary>
        public void upzoom(int d)
        {
            if (image == null)
            {
                return;
            }
            // The zoom starts from the width last drawn by OnPaint, so repeated calls add up: a
            // 666-pixel picture with d = 50 becomes 716 wide. The width never drops below 20.
            zoomWidth = Math.Max(20, pictureBox1.Width + d);
            Invalidate();
        }

        /// <summary>
        /// 显示第 Dag 张图：取缩略图地址对应的原图（先查本地缓存），然后重画
        /// </summary>
        public void referimg(object o)
        {
            try
            {
                List<ImageListpic> list = Imglist;
                if (list == null || Dag < 0 || Dag >= list.Count)
                {
                    return;
                }
                // Dropping the !w100 marker turns the 100-pixel thumbnail address into the full
                // picture's address.
                string url = list[Dag].zoom.Tag.ToString().Replace("!w100", "");
                string path = Application.StartupPath + "/pic/" + url.Replace("http://", "");
                Image img;
                // A cached copy is used when present; otherwise the picture is downloaded, its
                // folder created and the file saved, so the next call reads it from disk.
                if (File.Exists(path))
                {
                    img = Image.FromFile(path);
                }
                else
                {
                    HttpHelper.refer = url;
                    img = Image.FromStream(HttpHelper.GetStream(url));
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    img.Save(path);
                }
                // Any exception in the steps above, including one from saving the cache copy,
                // skips this assignment, so the picture already shown stays.
                Image = img;
                // BeginInvoke queues the repaint on the control's own thread, so this method can
                // run on a worker thread.
                BeginInvoke(new MethodInvoker(Invalidate));
            }
            catch (Exception)
            {
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Each end of the strip takes 42 pixels for its arrow and each thumbnail slot takes
            // 110. A width of 800 gives 716 / 110 = 6 thumbnails; any width under 194 gives 0 or
            // less, which Count raises to 1.
            Count = (Width - 42 - 42) / 110;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The picture area is the whole control, or all but the bottom 100 pixels while the
            // strip is shown.
            Rectangle area = new Rectangle(0, 0, Width, Height - (Flag ? StripHeight : 0));
            Image img = image;
            if (img == null)
            {
                TextRenderer.DrawText(g, Fontext, Font, area, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            else
            {
                Size s = img.Size;
                // The size is chosen in this order: an upzoom width with the height kept in
                // proportion, then stretch to the full area, then shrink to fit, else the
                // picture's own size. A picture smaller than the area is not enlarged unless it is
                // zoomed or stretched.
                if (zoomWidth > 0)
                {
                    s = new Size(zoomWidth, img.Height * zoomWidth / img.Width);
                }
                else if (BIsStretch)
                {
                    s = area.Size;
                }
                else if (s.Width > area.Width || s.Height > area.Height)
                {
                    // The smaller ratio makes both sides fit: a 1600x1200 picture in an 800x500
                    // area gives min(0.5, 0.4167), so it is drawn 666x500.
                    double r = Math.Min((double)area.Width / s.Width, (double)area.Height / s.Height);
                    s = new Size((int)(s.Width * r), (int)(s.Height * r));
                }
                // The picture is centred in the area; a zoomed picture larger than the area gets
                // negative offsets and is clipped on every side. The rectangle is kept in
                // pictureBox1.Bounds, which upzoom reads as the current width.
                pictureBox1.Bounds = new Rectangle((area.Width - s.Width) / 2, (area.Height - s.Height) / 2, s.Width, s.Height);
                g.DrawImage(img, pictureBox1.Bounds);
            }
            // 上一张、下一张
            int mid = (Height - 100) / 2 + 50;
            // The arrows are centred on (Height - 100) / 2 + 50, which equals Height / 2 whether
            // or not the strip is shown.
            using (Brush arrow = new SolidBrush(Color.FromArgb(120, Color.White)))
            {
                g.FillPolygon(arrow, new[] { new Point(20, mid), new Point(50, mid - 30), new Point(50, mid + 30) });
                g.FillPolygon(arrow, new[] { new Point(Width - 20, mid), new Point(Width - 50, mid - 30), new Point(Width - 50, mid + 30) });
            }
            if (Flag)
            {
                paintStrip(g);
            }
        }

        /// <summary>
        /// 缩略图条：两端 42 像素的翻页箭头，缩略图在 x = 52 + i·110
        /// </summary>
        private void paintStrip(Graphics g)
        {
            int top = Height - StripHeight;
            g.FillRectangle(Brushes.Black, 0, top, Width, StripHeight);
            int mid = Height - 38;
            g.FillPolygon(Brushes.Gray, new[] { new Point(10, mid), new Point(32, mid - 16), new Point(32, mid + 16) });
            g.FillPolygon(Brushes.Gray, new[] { new Point(Width - 10, mid), new Point(Width - 32, mid - 16), new Point(Width - 32, mid + 16) });
            List<ImageListpic> list = Imglist;
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < count; i++)
            {
                // Item number for slot i on page Index: with count 6, page 2 shows items 12 to 17,
                // and the loop stops early at the end of the list.
                int n = Index * count + i;
                if (n >= list.Count)
                {
                    break;
                }
                Image zoom = list[n].zoom;
                // Each slot is 100 wide and 75 high, starting 52 pixels in and spaced 110 apart,
                // and the bottom 6 pixels of the strip stay free. The thumbnail is centred in its
                // slot at its own size.
                Rectangle r = new Rectangle(52 + i * 110 + (100 - zoom.Width) / 2, Height - 75 - 6 + (75 - zoom.Height) / 2, zoom.Width, zoom.Height);
                g.DrawImage(zoom, r);
                if (n == Dag)
                {
                    using (Pen pen = new Pen(Color.Orange, 3))
                    {
                        // The orange frame sits 2 pixels outside the slot on each side (104 by 79)
                        // to mark the current picture Dag.
                        g.DrawRectangle(pen, 52 + i * 110 - 2, Height - 75 - 8, 104, 79);
                    }
                }
            }
        }
    }
}
