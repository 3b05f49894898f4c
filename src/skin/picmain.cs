/*
 * Shows an album tile: an image stretched over the control, a count badge at the top right and a
 * title strip at the bottom. Setting Url enqueues the tile on a static queue that one background
 * thread drains, downloading each image in turn and asking the UI thread to repaint.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using calvidex.code;

namespace skin
{
    /// <summary>
    /// 主面板的图集格子：后台加载 Url 的图片铺满格子，上面画张数和标题
    /// </summary>
    public class picmain : Control
    {
        private string url;
        private Image img;
        private string count = "";
        private string str = "";

        /// <summary>
        /// 等待加载图片的格子，由一个后台线程依次加载：Mono 下同时发出几十个请求，每多一个首次就慢半秒
        /// </summary>
        private static BlockingCollection<picmain> queue = new BlockingCollection<picmain>();

        static picmain()
        {
            // The static constructor starts the single consumer before any tile can be enqueued;
            // IsBackground keeps it from holding the process open.
            Thread thread = new Thread(delegate ()
            {
                foreach (picmain p in queue.GetConsumingEnumerable())
                {
                    // Reads url at dequeue time, so a tile fetches its newest address; downloads
                    // run one after another, each possibly waiting up to the ten-second timeout.
                    p.load(p.url);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public picmain()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = Color.DarkGray;
        }

        public string Url
        {
            get { return url; }
            set
            {
                url = value;
                img = null;
                // The old image is cleared at once, so the tile paints empty until the new
                // download arrives.
                queue.Add(this);
            }
        }

        public Image Img
        {
            get { return img; }
            set { img = value; Invalidate(); }
        }

        /// <summary>图片张数，如 12P</summary>
        public string num
        {
            get { return count; }
            set { count = value; Invalidate(); }
        }

        /// <summary>图集标题</summary>
        public string Str
        {
            get { return str; }
            set { str = value; Invalidate(); }
        }

        private void load(string address)
        {
            try
            {
                Image image = Image.FromStream(HttpHelper.GetStream(address));
                // Url may have changed during the download; the stale image is dropped rather than
                // shown.
                if (address != url)
                {
                    return;
                }
                img = image;
                // Without a handle there is nothing to invoke on; the stored image appears at the
                // first paint instead.
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(Invalidate));
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Copied to a local because the loader thread can replace img between the null check
            // and the draw.
            Image image = img;
            if (image != null)
            {
                g.DrawImage(image, ClientRectangle);
            }
            using (Brush shade = new SolidBrush(Color.FromArgb(150, Color.Black)))
            {
                Size n = TextRenderer.MeasureText(count, Font);
                // The badge sits 4 pixels from the top and right, sized to the measured count
                // text; the title gets a 24-pixel strip and is cut with an ellipsis.
                g.FillRectangle(shade, Width - n.Width - 4, 4, n.Width, n.Height);
                TextRenderer.DrawText(g, count, Font, new Point(Width - n.Width - 4, 4), Color.White);
                g.FillRectangle(shade, 0, Height - 24, Width, 24);
                TextRenderer.DrawText(g, str, Font, new Rectangle(4, Height - 24, Width - 8, 24), Color.White,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }
    }
}
