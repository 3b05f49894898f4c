/*
 * Shows one image of an album at full size inside a scrolling panel. On Load the work moves to a
 * thread-pool thread, which fetches the album, picks the image at lip.i, downloads it and hands it
 * to the UI thread with BeginInvoke. Any failure leaves the panel empty.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using calvidex.code;
using calvidex.model.Detil;

namespace calvidex
{
    /// <summary>
    /// 原图：图集 id 的第 lip.i 张图按原大小显示，可滚动
    /// </summary>
    public class Forminfo : CCWin.CCSkinMain
    {
        private MainParam lip;
        private string id;
        private Panel pan_pic = new Panel();
        private PictureBox pictureBox1 = new PictureBox();

        public Forminfo(MainParam lip, string id)
        {
            this.lip = lip;
            this.id = id;
            Text = "原图";
            BackColor = Color.DimGray;
            ClientSize = new Size(960, 680);
            StartPosition = FormStartPosition.CenterScreen;
            pan_pic.Location = new Point(0, 30);
            pan_pic.Size = new Size(ClientSize.Width, ClientSize.Height - 30);
            pan_pic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pan_pic.AutoScroll = true;
            // AutoSize gives the picture box the image's pixel size, so the AutoScroll panel shows
            // scrollbars when the image is larger than the window.
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pan_pic.Controls.Add(pictureBox1);
            Controls.Add(pan_pic);
            Load += Forminfo_Load;
        }

        private void Forminfo_Load(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(loadpic);
        }

        private void loadpic(object o)
        {
            show list = network.GetDetil(id);
            // An index past the end of the album, or a failed request, just leaves nothing shown.
            if (list == null || list.data == null || lip.i >= list.data.Count)
            {
                return;
            }
            showdata pic = list.data[lip.i];
            // d equal to 1 means the address is built from the image _id; otherwise the reply's
            // url is used as given.
            string url = pic.d == 1 ? network.geturl(pic._id, lip.i) : pic.url;
            try
            {
                // The image's own address is sent as Referer for this download.
                HttpHelper.refer = url;
                Image img = Image.FromStream(HttpHelper.GetStream(url));
                BeginInvoke(new MethodInvoker(delegate { pictureBox1.Image = img; }));
            }
            catch (Exception)
            {
            }
        }
    }
}
