/*
 * Shows one picture album in a skinned window: a large image in the centre, a strip of thumbnails
 * under it, a column of related albums on the left and a column of editor picks on the right.
 * Clicks and constructor arguments set `id` and, for list navigation, `lip.index` into `lipanel`.
 * Then `loadalbum` or `loadtuijianalbum` runs on a pool thread, fills `list` with the album detail
 * and puts the current image in `pan_pic_man`. `loadzoompic` then appends thumbnails to `imglist`,
 * which the image control shares. Every image goes through a disk cache under the startup folder's
 * pic directory, keyed by its URL via `getcachepath`. The main form `f` is hidden while this
 * window is open and is restored on close or back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using skin;
using calvidex.util;
using calvidex.code;
using CCWin.SkinControl;
using calvidex.Properties;

namespace calvidex
{
    public class FrmDetil : CCWin.CCSkinMain
    {
        /// <summary>
        /// One cookie container shared by every instance of this form. It is passed with full-size
        /// and thumbnail downloads of album images, so cookies set by one download are sent with
        /// the next. The downloads of related-album covers in `loadpic` go without it.
        /// </summary>
        public static CookieContainer CookieContainer = new CookieContainer();
        /// <summary>
        /// Main window that opened this one. It is shown again, at this window's position and
        /// state, when this window closes or the back button is used. It is null when the
        /// parameterless constructor is used, and every use checks for that.
        /// </summary>
        private FrmMain f;
        /// <summary>
        /// Navigation context from the main list. Its `index` is the position of the current album
        /// in `lipanel`, and the previous/next-album actions move it. It is null when the form is
        /// built from an id alone.
        /// </summary>
        private MainParam lip;
        /// <summary>
        /// Album id currently shown. `loadzoompic` compares it with the id it started with, to stop
        /// filling thumbnails once the user has switched albums.
        /// </summary>
        private string id;
        /// <summary>
        /// Detail of the current album: one entry per image, with url, title, `_id` and `d`. Album
        /// switches call `data.Clear()` rather than setting it to null, so the loaders see a count
        /// of zero and fetch the detail again.
        /// </summary>
        private calvidex.model.Detil.show list;
        /// <summary>
        /// List of albums used by the previous/next-album navigation, looked up from the cached
        /// main lists by page, name, hot and title.
        /// </summary>
        private calvidex.model.main.listPanel lipanel;
        /// <summary>
        /// Thumbnails of the current album in image order, so index n matches `list.data[n]`. The
        /// same list object is handed to `pan_pic_man.Imglist`. Writers lock on it, and album
        /// switches clear it under that lock.
        /// </summary>
        List<ImageListpic> imglist = new List<ImageListpic>();
        /// <summary>
        /// Lock object that serialises cache reads and downloads of related-album covers in
        /// `loadpic`.
        /// </summary>
        object ob = new object();
        /// <summary>
        /// Last full-size image loaded from the cache by `loadalbum` or `loadtuijianalbum`.
        /// </summary>
        private Image img;
        /// <summary>
        /// Time of the last click on the image area that was acted on. `pan_pic_man_Click` ignores
        /// clicks that come within 500 ms of it.
        /// </summary>
        private DateTime dt;

        private IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pan_left;
        private skin.SkinButton btn_left_down;
        private skin.LabelTx labelTx2;
        private System.Windows.Forms.Panel pan_left_middle;
        public System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.Panel pan_bottom;
        private System.Windows.Forms.PictureBox pointer11;
        private System.Windows.Forms.PictureBox pointer10;
        private System.Windows.Forms.PictureBox pointer1;
        private System.Windows.Forms.PictureBox pointer5;
        private System.Windows.Forms.PictureBox pointer9;
        private System.Windows.Forms.PictureBox pointer7;
        private System.Windows.Forms.PictureBox pointer6;
        private System.Windows.Forms.PictureBox pointer3;
        private System.Windows.Forms.PictureBox pointer2;
        private skin.LabelTx lab_main_bottom;
        private System.Windows.Forms.Panel pan_right_c;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private System.Windows.Forms.Panel pan_pinlun;
        private skin.SkinButton skinButton6;
        private skin.SkinButton skinButton7;
        public System.Windows.Forms.Panel pan_right;
        private skin.SkinButton btn_down;
        private System.Windows.Forms.Label labelTx1;
        private System.Windows.Forms.Panel pan_right_middle;
        private System.Windows.Forms.Panel pan_sou;
        private CCWin.SkinControl.SkinTextBox txtsou;
        private System.Windows.Forms.Panel pan_line;
        private System.Windows.Forms.Panel pan_bottom_center;
        private skin.SkinButton skinButton12;
        private skin.SkinButton skinButton8;
        private skin.uctrl_ImagePro pan_pic_man;
        private skin.SkinButton skinButton3;
        private skin.SkinButton skinButton1;
        private skin.SkinButton skinButton2;
        private skin.SkinButton skinButton4;
        private skin.SkinButton skinButton5;
        private skin.SkinButton skinButton9;
        private skin.SkinButton skinButton10;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// Delegate types that match UI updates made from pool threads. `addskintext` and
        /// `adduptext` are passed to `BeginInvoke`, so the label text is set on the thread that
        /// owns the form.
        /// </summary>
        private delegate void addpic(Pointer pic);

        private delegate void addskintext(string pic);

        private delegate void adduptext(string pic);

        /// <summary>
        /// Signature of `uppoi`, for marshaling a full update of a `Pointer` control to the UI
        /// thread.
        /// </summary>
        private delegate void uppic(Pointer pin, Image img, int i, bool flag, Size si, Point p);

        /// <summary>
        /// Designer-only construction: with no album id, `list`, `lip` or `lipanel`, nothing loads
        /// until one is set.
        /// </summary>
        public FrmDetil()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens a known album while keeping list navigation. `lipanel` is resolved from the same
        /// page, name, hot and title that `lip` carries.
        /// </summary>
        public FrmDetil(FrmMain f, string id, MainParam lip)
        {
            InitializeComponent();
            init();
            this.id = id;
            this.f = f;
            lipanel = Util.getlistpanel(lip.page, lip.name, lip.hot, lip.title);
            this.lip = lip;
        }

        /// <summary>
        /// Opens an album by id alone. `lip` and `lipanel` stay null, so previous/next-album
        /// navigation has no list to work with.
        /// </summary>
        public FrmDetil(FrmMain f, string id)
        {
            InitializeComponent();
            init();
            this.f = f;
            this.id = id;
        }

        /// <summary>
        /// Opens the album at `lip.index` in the resolved list. The id is read from that entry, so
        /// the index must be within `lipanel.list.data`.
        /// </summary>
        public FrmDetil(FrmMain f, MainParam lip)
        {
            InitializeComponent();
            init();
            this.f = f;
            this.lip = lip;
            lipanel = Util.getlistpanel(lip.page, lip.name, lip.hot, lip.title);
            id = lipanel.list.data[lip.index]._id;
        }

        /// <summary>
        /// Adds hover tooltips to the toolbar buttons. The strings read as zoom in, zoom out,
        /// original image, previous album, previous image, next image, next album, share and save.
        /// </summary>
        private void init()
        {
            ToolTip tt = new ToolTip();
            tt.AutoPopDelay = 5000;
            tt.InitialDelay = 1000;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;
            tt.SetToolTip(pointer2, "放大");
            tt.SetToolTip(pointer3, "缩小");
            tt.SetToolTip(pointer11, "原图");
            tt.SetToolTip(pointer10, "上一图集");
            tt.SetToolTip(pointer5, "上一张");
            tt.SetToolTip(pointer6, "下一张");
            tt.SetToolTip(pointer1, "下一图集");
            tt.SetToolTip(pointer7, "分享");
            tt.SetToolTip(pointer9, "保存");
        }

        /// <summary>
        /// Same loading sequence as `loadalbum`, used for albums opened from the editor picks. The
        /// only difference is the album title: it comes from `lipanel.list.data[i]`, with i taken
        /// from the work-item state `o`, instead of from `lip.index`. Any exception, including a
        /// null `lipanel`, is swallowed and the title is left unchanged.
        /// </summary>
        private void loadtuijianalbum(object o)
        {
            try
            {
                // Clear the big image first, so the control shows its loading state while the
                // detail and image are fetched.
                pan_pic_man.Image = null;
                pan_pic_man.Invalidate();
                network.xianguantuijian(id);
                if (list == null)
                {
                    list = network.GetDetil(id);
                }
                // A list emptied by an album switch is fetched again for the new id.
                if (list.data.Count == 0)
                {
                    list = network.GetDetil(id);
                }
                if (list == null)
                {
                    return;
                }
                if (list.data == null) return;
                // When a thumbnail already exists for the current position, its Tag holds the
                // thumbnail URL. The full image URL is that Tag with every occurrence of "!w100"
                // removed.
                if (imglist.Count > 0 & imglist.Count > pan_pic_man.Dag)
                {
                    //缩图地址，获取对应的原图地址
                    string x = imglist[pan_pic_man.Dag].zoom.Tag.ToString().Replace("!w100", "");
                    string p = getcachepath(x);
                    // The cache path always contains the pic folder, so the last "/" is found and
                    // this gives the file's folder.
                    string s = p.Substring(0, p.LastIndexOf("/")
                       );
                    if (!Directory.Exists(s))
                    {
                        Directory.CreateDirectory(s);
                    }
                    Image img = null;
                    if (!File.Exists(p))
                    {
                        HttpHelper.refer = x;
                        img = Image.FromStream(HttpHelper.GetStream(x));
                        img.Save(p);
                    }
                    else
                    {
                        img = Image.FromFile(p);
                    }
                    //加载下一张图或者下两张图，用于缓存

                    if (pan_pic_man.Dag + 1 < list.data.Count)
                    {
                        cachepic(pan_pic_man.Dag + 1);
                    }
                    if (pan_pic_man.Dag + 2 < list.data.Count)
                    {
                        cachepic(pan_pic_man.Dag + 2);
                    }

                    // Flag turns on the thumbnail strip in `pan_pic_man`. `pan_pic_man_Click`
                    // checks it before handling strip clicks.
                    pan_pic_man.Flag = true;
                    //设置大图
                    pan_pic_man.Image = img;
                    pan_pic_man.Invalidate();
                }
                else
                {
                    // No thumbnail yet, as on first load: fetch the image at Dag straight from its
                    // url. For entries with `d == 1`, the url is first replaced by the one
                    // `network.geturl` builds from `_id` and the position, and that url is stored
                    // back into the entry.
                    string path = getcachepath(list.data[pan_pic_man.Dag].url);
                    if (list.data[pan_pic_man.Dag].d == 1)
                    {
                        path = getcachepath(network.geturl(list.data[pan_pic_man.Dag]._id, pan_pic_man.Dag));
                        list.data[pan_pic_man.Dag].url = network.geturl(list.data[pan_pic_man.Dag]._id, pan_pic_man.Dag);
                    }

                    string dir = path.Substring(0, path.LastIndexOf(@"/")
                       );
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    if (!File.Exists(path))
                    {
                        HttpHelper.refer = list.data[pan_pic_man.Dag].url;
                        using (Image down = Image.FromStream(HttpHelper.GetStream(list.data[pan_pic_man.Dag].url, CookieContainer)))
                        {
                            down.Save(path);
                        }
                    }
                    img = Image.FromFile(path);
                    pan_pic_man.Image = img;
                    pan_pic_man.Invalidate();
                    // The thumbnail strip is built only on this path. Once `imglist` holds
                    // entries, later loads take the branch above.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(loadzoompic));
                }
                // The caption is the first image's title, with paragraph tags stripped. When
                // called from a pool thread it is posted to the UI thread through `BeginInvoke`.
                if (lab_main_bottom.InvokeRequired)
                {
                    adduptext addpes = uptext;
                    this.BeginInvoke(addpes, new object[] { list.data[0].title.Replace("<p>", "").Replace("</p>", "") });
                }
                else
                {
                    lab_main_bottom.Text = list.data[0].title.Replace("<p>", "").Replace("</p>", "");
                }
                // The work-item state carries the index of the clicked editor pick.
                // `Convert.ToInt32` of a null state gives 0.
                int i = Convert.ToInt32(o);
                if (lab_main_bottom.InvokeRequired)
                {
                    addskintext addpes = skintext;
                    this.BeginInvoke(addpes, new object[] { lipanel.list.data[i].title });
                }
                else
                {
                    skinLabel8.Text = lipanel.list.data[i].title;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the album named by `id` into the big image and both labels. It runs as a
        /// thread-pool work item, or directly with a null state. The detail is refetched when
        /// `list` is null or empty. The shown image is the one at `pan_pic_man.Dag`, read from disk
        /// if cached and downloaded otherwise. The album title comes from `lipanel` at `lip.index`.
        /// Every exception is swallowed, so a failed download leaves the loading view in place.
        /// </summary>
        private void loadalbum(object o)
        {
            try
            {
                pan_pic_man.Image = null;
                pan_pic_man.Invalidate();
                // Called for the current id before the detail is read. Its result is not used
                // here.
                network.xianguantuijian(id);
                if (list == null)
                {
                    list = network.GetDetil(id);
                }
                if (list.data.Count == 0)
                {
                    list = network.GetDetil(id);
                }
                if (list == null)
                {
                    return;
                }
                if (list.data == null) return;
                // Same thumbnail-to-full-size path as in `loadtuijianalbum`. Only full images from
                // the Tag URL are fetched without the shared cookie container.
                if (imglist.Count > 0 & imglist.Count > pan_pic_man.Dag)
                {
                    //缩图地址，获取对应的原图地址
                    string x = imglist[pan_pic_man.Dag].zoom.Tag.ToString().Replace("!w100", "");
                    string p = getcachepath(x);
                    string s = p.Substring(0, p.LastIndexOf("/")
                       );
                    if (!Directory.Exists(s))
                    {
                        Directory.CreateDirectory(s);
                    }
                    Image img = null;
                    if (!File.Exists(p))
                    {
                        HttpHelper.refer = x;
                        img = Image.FromStream(HttpHelper.GetStream(x));
                        img.Save(p);
                    }
                    else
                    {
                        img = Image.FromFile(p);
                    }
                    //加载下一张图或者下两张图，用于缓存

                    if (pan_pic_man.Dag + 1 < list.data.Count)
                    {
                        cachepic(pan_pic_man.Dag + 1);
                    }
                    if (pan_pic_man.Dag + 2 < list.data.Count)
                    {
                        cachepic(pan_pic_man.Dag + 2);
                    }

                    pan_pic_man.Flag = true;
                    //设置大图
                    pan_pic_man.Image = img;
                    pan_pic_man.Invalidate();
                }
                else
                {
                    // First-time path: download or read the image at Dag, then start `loadzoompic`
                    // on the pool to build the thumbnail strip.
                    string path = getcachepath(list.data[pan_pic_man.Dag].url);
                    if (list.data[pan_pic_man.Dag].d == 1)
                    {
                        path = getcachepath(network.geturl(list.data[pan_pic_man.Dag]._id, pan_pic_man.Dag));
                        list.data[pan_pic_man.Dag].url = network.geturl(list.data[pan_pic_man.Dag]._id, pan_pic_man.Dag);
                    }

                    string dir = path.Substring(0, path.LastIndexOf(@"/")
                       );
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    if (!File.Exists(path))
                    {
                        HttpHelper.refer = list.data[pan_pic_man.Dag].url;
                        using (Image down = Image.FromStream(HttpHelper.GetStream(list.data[pan_pic_man.Dag].url, CookieContainer)))
                        {
                            down.Save(path);
                        }
                    }
                    img = Image.FromFile(path);
                    pan_pic_man.Image = img;
                    pan_pic_man.Invalidate();
                    ThreadPool.QueueUserWorkItem(new WaitCallback(loadzoompic));
                }

                // `BeginInvoke` returns at once, so both labels may update after this method has
                // finished.
                if (lab_main_bottom.InvokeRequired)
                {
                    adduptext addpes = uptext;
                    this.BeginInvoke(addpes, new object[] { list.data[0].title.Replace("<p>", "").Replace("</p>", "") });
                }
                else
                {
                    lab_main_bottom.Text = list.data[0].title.Replace("<p>", "").Replace("</p>", "");
                }

                // The label's owning thread is the form's, so checking `lab_main_bottom` also
                // tells whether `skinLabel8` needs marshaling.
                if (lab_main_bottom.InvokeRequired)
                {
                    addskintext addpes = skintext;
                    this.BeginInvoke(addpes, new object[] { lipanel.list.data[lip.index].title });
                }
                else
                {
                    skinLabel8.Text = lipanel.list.data[lip.index].title;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes image d of the current album into the disk cache without showing it, and does
        /// nothing if the file already exists. A `d == 1` entry gets its url regenerated and stored
        /// first, exactly as when it is displayed, so both use the same cache file. Exceptions go
        /// to the caller's handler.
        /// </summary>
        private void cachepic(int d)
        {
            string path = getcachepath(list.data[d].url);
            if (list.data[d].d == 1)
            {
                path = getcachepath(network.geturl(list.data[d]._id, d));
                list.data[d].url = network.geturl(list.data[d]._id, d);
            }

            string dir = path.Substring(0, path.LastIndexOf(@"/")
               );
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (!File.Exists(path))
            {
                HttpHelper.refer = list.data[d].url;
                using (Image img = Image.FromStream(HttpHelper.GetStream(list.data[d].url, CookieContainer)))
                {
                    img.Save(path);
                }
            }
        }

        private static string getcachepath(string url)
        {
            string root = Path.GetFullPath(Application.StartupPath + "/pic/");
            string path = Application.StartupPath + "/pic/" + url.Replace("http://", "");
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Image path is outside the cache folder.");
            }
            return path;
        }

        /// <summary>
        /// Runs on the UI thread through `BeginInvoke`: sets the album title label.
        /// </summary>
        private void skintext(string text)
        {
            skinLabel8.Text = text;
        }

        /// <summary>
        /// Runs on the UI thread through `BeginInvoke`: sets the caption under the image.
        /// </summary>
        private void uptext(string text)
        {
            lab_main_bottom.Text = text;
        }

        /// <summary>
        /// Builds 100×75 thumbnails for every image in the current album and appends them to the
        /// shared `imglist`. After each append the image control is told to refresh its strip. It
        /// pauses 100 ms before each image. A failure on one image is swallowed and the loop goes
        /// on with the next.
        /// </summary>
        private void loadzoompic(object o)
        {
            try
            {
                //好不断加载本图集内图片
                if (list == null)
                {
                    list = network.GetDetil(id);
                }
                if (list == null)
                {
                    return;
                }
                //本次加载的图集和已放入的缩略图数
                string album = id;
                // The run remembers its album id and how many thumbnails it has added. Under the
                // lock, a changed id or a list count different from `added` means the user
                // switched albums or another run is filling the list. Example: this run has added
                // 3, the user clears the list, and the count is 0, not 3, so this run stops.
                int added = 0;
                for (int i = 0; i < list.data.Count; i++)
                {
                    try
                    {
                        Thread.Sleep(100);
                        Image img = null;
                        string path = getcachepath(list.data[i].url);
                        if (list.data[i].d == 1)
                        {
                            // For `d == 1` entries the thumbnail comes from `network.geturl100`,
                            // and that url is written back into the entry. `loadalbum` later
                            // strips "!w100" from it to reach the full image.
                            path = getcachepath(network.geturl100(list.data[i]._id));
                            list.data[i].url = network.geturl100(list.data[i]._id);
                        }

                        string dir = path.Substring(0, path.LastIndexOf(@"/")
                           );
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        if (!File.Exists(path))
                        {
                            HttpHelper.refer = list.data[i].url;
                            img = Image.FromStream(HttpHelper.GetStream(list.data[i].url, CookieContainer));
                            img.Save(path);
                        }
                        else
                        {
                            img = Image.FromFile(path);
                        }

                        ImageListpic im = new ImageListpic();
                        // The scaled copy keeps its source url in Tag. `loadalbum` reads it to
                        // find the full-size image for the same position.
                        im.zoom = Imagehandle.ZoomAuto(img, 100, 75, "", "");
                        im.zoom.Tag = list.data[i].url;
                        lock (imglist)
                        {
                            //换了图集，或另一个加载已放入缩略图，本次加载停止
                            if (album != id || imglist.Count != added)
                            {
                                // Leaves the whole loop, not just this image, so a stale run adds
                                // nothing more.
                                break;
                            }
                            imglist.Add(im);
                            added++;
                        }
                        // Hands the shared list to the control and asks it to repaint, so
                        // thumbnails appear as they arrive.
                        pan_pic_man.refer = true;
                        pan_pic_man.Imglist = imglist;
                        pan_pic_man.Invalidate();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {
            }
        }

        private void returnpic(Pointer pic)
        {
        }

        /// <summary>
        /// Sets image, Tag, visibility, size and location of a `Pointer` in one call and repaints
        /// it. Its signature matches the `uppic` delegate.
        /// </summary>
        private void uppoi(Pointer pin, Image img, int i, bool flag, Size si, Point p)
        {
            pin.Image = img;
            pin.Tag = i;
            pin.Visible = flag;
            pin.Size = si;
            pin.Location = p;
            pin.Invalidate();
        }

        /// <summary>
        /// Resets all five top navigation buttons to the normal background, white text and flag
        /// true. `FrmDetil_Load` then marks only the active one.
        /// </summary>
        private void initskin()
        {
            skinButton1.NormalImage = Resources.btn_main_normal;
            skinButton1.BackgroundImage = Resources.btn_main_normal;
            skinButton2.BackgroundImage = Resources.btn_main_normal;
            skinButton3.BackgroundImage = Resources.btn_main_normal;
            skinButton4.BackgroundImage = Resources.btn_main_normal;
            skinButton5.BackgroundImage = Resources.btn_main_normal;
            skinButton1.ForeColor = Color.White;
            skinButton4.ForeColor = Color.White;
            skinButton5.ForeColor = Color.White;
            skinButton3.ForeColor = Color.White;
            skinButton2.ForeColor = Color.White;
            skinButton2.flag = true;
            skinButton3.flag = true;
            skinButton4.flag = true;
            skinButton5.flag = true;
            skinButton1.flag = true;
        }

        /// <summary>
        /// Runs once when the window first loads. It sets the logo image, animates the window with
        /// fixed arguments and enables double-buffered painting. It resets the navigation buttons
        /// and highlights the one for the main form's current group. Then it fills both side
        /// columns through `loadpic`, on the UI thread.
        /// </summary>
        private void FrmDetil_Load(object sender, EventArgs e)
        {
            pictureBox2.Image = Resources.vovopic53_38;
            Animate.AnimateWindow(Handle, 100, 524288);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            initskin();
            if (f != null)
            {
                // `f.tag` picks the button to highlight. The mapping matches each button's Tag set
                // in `InitializeComponent`: 1 → skinButton2, 2 → skinButton3, 3 → skinButton5, 4 →
                // skinButton4, 5 → skinButton1. Any other value leaves every button normal.
                switch (f.tag)
                {
                    case 1:
                        skinButton2.flag = false;
                        skinButton2.ForeColor = Color.SteelBlue;
                        skinButton2.BackgroundImage = Resources._007网友上传2;
                        break;
                    case 2:
                        skinButton3.flag = false;
                        skinButton3.ForeColor = Color.SteelBlue;
                        skinButton3.BackgroundImage = Resources._007网友上传2;
                        break;
                    case 3:
                        skinButton5.flag = false;
                        skinButton5.ForeColor = Color.SteelBlue;
                        skinButton5.BackgroundImage = Resources._007网友上传2;
                        break;
                    case 4:
                        skinButton4.flag = false;
                        skinButton4.ForeColor = Color.SteelBlue;
                        skinButton4.BackgroundImage = Resources._007网友上传2;
                        break;
                    case 5:
                        skinButton1.flag = false;
                        skinButton1.ForeColor = Color.SteelBlue;
                        skinButton1.BackgroundImage = Resources._007网友上传2;
                        break;
                }
            }
            loadpic();
        }

        /// <summary>
        /// Click handler shared by the five top navigation buttons. The button's Tag is the group
        /// number. The main form loads that group, takes this window's position and state, is
        /// shown, and this window closes. Nothing happens when there is no main form.
        /// </summary>
        private void skinButton2_Click(object sender, EventArgs e)
        {
            try
            {
                skin.SkinButton s = sender as skin.SkinButton;
                if (s != null)
                {
                    if (f != null)
                    {
                        f.loadgroup(Convert.ToInt32(s.Tag));
                        f.StartPosition = FormStartPosition.Manual;
                        f.Location = this.Location;
                        f.Show();
                        f.WindowState = this.WindowState;
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hover colouring shared by the navigation buttons: white when the pointer leaves, steel
        /// blue on enter and hover.
        /// </summary>
        private void skinButton2_MouseLeave(object sender, EventArgs e)
        {
            skin.SkinButton m = sender as skin.SkinButton;

            m.ForeColor = Color.White;
        }

        private void skinButton2_MouseEnter(object sender, EventArgs e)
        {
            skin.SkinButton m = sender as skin.SkinButton;

            m.ForeColor = Color.SteelBlue;
        }

        private void skinButton2_MouseHover(object sender, EventArgs e)
        {
            skin.SkinButton m = sender as skin.SkinButton;

            m.ForeColor = Color.SteelBlue;
        }

        private void skinButton2_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The toolbar hover handlers below each swap a button between its normal resource and its
        /// highlighted one.
        /// </summary>
        private void pointer2_MouseEnter(object sender, EventArgs e)
        {
            pointer2.Image = Resources.放大_激活;
        }

        private void pointer2_MouseLeave(object sender, EventArgs e)
        {
            pointer2.Image = Resources.放大;
        }

        private void pointer3_MouseEnter(object sender, EventArgs e)
        {
            pointer3.Image = Resources.缩小_激活;
        }

        private void pointer3_MouseLeave(object sender, EventArgs e)
        {
            pointer3.Image = Resources.缩小;
        }

        private void pointer10_MouseEnter(object sender, EventArgs e)
        {
            pointer10.Image = Resources.上一组_激活;
        }

        private void pointer10_MouseLeave(object sender, EventArgs e)
        {
            pointer10.Image = Resources.上一组;
        }

        private void pointer5_MouseEnter(object sender, EventArgs e)
        {
            pointer5.Image = Resources.上一页_激活;
        }

        private void pointer5_MouseLeave(object sender, EventArgs e)
        {
            pointer5.Image = Resources.上一页;
        }

        private void pointer6_MouseEnter(object sender, EventArgs e)
        {
            pointer6.Image = Resources.下一页_激活;
        }

        private void pointer6_MouseLeave(object sender, EventArgs e)
        {
            pointer6.Image = Resources.下一页;
        }

        private void pointer1_MouseEnter(object sender, EventArgs e)
        {
            pointer1.Image = Resources.下一组_激活;
        }

        private void pointer1_MouseLeave(object sender, EventArgs e)
        {
            pointer1.Image = Resources.下一组;
        }

        private void pointer8_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pointer8_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pointer11_MouseEnter(object sender, EventArgs e)
        {
            pointer11.Image = Resources.全屏激活;
        }

        private void pointer11_MouseLeave(object sender, EventArgs e)
        {
            pointer11.Image = Resources.全屏;
        }

        private void pointer7_MouseEnter(object sender, EventArgs e)
        {
            pointer7.Image = Resources.分享激活;
        }

        private void pointer7_MouseLeave(object sender, EventArgs e)
        {
            pointer7.Image = Resources.分享;
        }

        private void pointer9_MouseEnter(object sender, EventArgs e)
        {
            pointer9.Image = Resources.保存_激活1;
        }

        private void pointer9_MouseLeave(object sender, EventArgs e)
        {
            pointer9.Image = Resources.保存1;
        }

        /// <summary>
        /// Lays out the panels for the current window size. A fixed 120-pixel left column sits
        /// beside a 118-pixel right column at the right edge. The info panel sits left of that, and
        /// the main area takes the rest minus one pixel for `pan_line`. At 1280×680: `pan_main` is
        /// 861×625 at x 120, `pan_line` is at x 981, and `pan_right` is at x 1162. With an id set,
        /// each resize also queues `loadalbum`, so the image reloads for the new size.
        /// </summary>
        private void FrmDetil_Resize(object sender, EventArgs e)
        {
            try
            {
                pan_left.Size = new Size(120, this.Height - 55);

                pan_right.Location = new System.Drawing.Point
                (this.Width - 118, 55);
                pan_right.Size = new System.Drawing.Size(118, this.Height - 55);
                // Both middle columns are the window height minus 135. The down buttons sit 55
                // pixels below them, for example at y 600 for a middle height of 545.
                pan_right_middle.Size = new System.Drawing.Size(100, (this.Height - 105 - 30));
                pan_left_middle.Size = new System.Drawing.Size(100, (this.Height - 105 - 30));
                btn_down.Location = new Point(10, pan_right_middle.Height + 20 + 10 + 25);
                pan_sou.Location = new Point(this.Width - pan_sou.Width - pan_right.Width, 0);
                pan_right_c.Location = new Point(this.Width - pan_right_c.Width - pan_right.Width, 55);
                pan_right_c.Size = new Size(pan_right_c.Width, this.Height - 55);
                pan_main.Size = new Size(this.Width - pan_left.Width - pan_right.Width - pan_right_c.Width - 1, this.Height - 55);
                pan_line.Size = new Size(1, pan_main.Height);
                pan_line.Location = new Point(pan_main.Width + pan_left.Width, 55);
                lab_main_bottom.Size = new Size(pan_right_c.Width, 50);
                lab_main_bottom.Location = new Point(2, 30);
                pan_pic_man.Size = new Size(pan_main.Width, pan_main.Height - pan_bottom.Height);
                pan_pinlun.Location = new Point(0, pan_right_c.Height - pan_pinlun.Height);
                btn_left_down.Location = new Point(10, pan_right_middle.Height + 20 + 10 + 25);
                pan_bottom_center.Location = new Point((pan_bottom.Width - pan_bottom_center.Width) / 2, pan_bottom_center.Location.Y);
                if (id != null)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(loadalbum));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the two side columns. The right column gets the editor picks, fetched once into
        /// `Util.Tuijian` and shared. Each loads asynchronously and is tagged with its index. The
        /// left column gets up to 20 albums from the related list, read from the cached main lists
        /// or fetched and added to them. Each cover comes from the disk cache or is downloaded, and
        /// its box is tagged with the album `_id`. Tiles stack every 144 pixels.
        /// </summary>
        private void loadpic()
        {
            try
            {
                if (Util.Tuijian == null)
                {
                    Util.Tuijian = network.gettuijian(1, 10);
                }
                for (int i = 0; i < Util.Tuijian.data.Count; i++)
                {
                    PictureBox p = new PictureBox();
                    p.BackColor = Color.White;
                    p.LoadAsync(Util.Tuijian.data[i].pic_url);
                    p.Location = new Point(0, 144 * i);
                    p.Name = "pictureBox" + i;
                    p.Size = new Size(97, 139);
                    p.TabIndex = i;
                    p.Tag = i;
                    p.Cursor = Cursors.Hand;
                    p.Click += new EventHandler(pics_Click);
                    pan_right_middle.Controls.Add(p);
                }
                // Only the left column is cleared. A second call would add the editor picks again
                // on top of the existing ones.
                pan_left_middle.Controls.Clear();
                calvidex.model.main.jsonlist list = null;
                calvidex.model.main.listPanel lipanel = Util.getlistpanel(1, lip.name, 1, lip.title);
                if (lipanel == null)
                {
                    list = network.GetZui(1, lip.name, 60);
                    if (list == null)
                    {
                        return;
                    }
                    if (list.data == null) return;
                    calvidex.model.main.listPanel li = new calvidex.model.main.listPanel();
                    li.list = list;
                    li.Name = lip.name;
                    li.title = lip.title;
                    li.list_hot = 1;
                    li.Page = lip.page;
                    Util.MainJson.Add(li);
                }
                else
                {
                    list = lipanel.list;
                }
                // Caps the left column at 20 tiles. A list of 60 shows its first 20, and a list of
                // 8 shows all 8.
                int count = list.count > 20 ? 20 : list.count;
                for (int i = 0; i < count; i++)
                {
                    calvidex.model.main.data l = list.data[i];
                    // An entry with an empty url is skipped, but the loop index still advances.
                    // That tile's slot is left empty, so tile i always sits at y = 144·i and its
                    // name suffix matches its list index.
                    if (l.url == "")
                    {
                        continue;
                    }
                    string path = getcachepath(l.url);
                    if (l.d == 1)
                    {
                        // Covers of `d == 1` entries use a url built by `network.geturl` with
                        // index -1, and that url is stored back in the entry.
                        path = getcachepath(network.geturl(l._id, -1));
                        l.url = network.geturl(l._id, -1);
                    }

                    Image img = null;
                    string dir = path.Substring(0, path.LastIndexOf(@"/"));
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    if (!File.Exists(path))
                    {
                        // A failed download leaves the image null. The tile is still added, blank
                        // but clickable.
                        try
                        {
                            lock (this.ob)
                            {
                                HttpHelper.refer = l.url;
                                img = Image.FromStream(HttpHelper.GetStream(l.url));
                                img.Save(path);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        lock (this.ob)
                        {
                            img = Image.FromFile(path);
                        }
                    }

                    PictureBox li = new PictureBox();
                    pan_left_middle.Controls.Add(li);
                    li.BackColor = Color.White;
                    li.Image = img;
                    li.SizeMode = PictureBoxSizeMode.Zoom;
                    li.Location = new Point(0, 144 * i);
                    // Tag carries the album id for `pic_Click`. The numeric suffix of Name carries
                    // the list position, which becomes `lip.index`.
                    li.Tag = l._id;
                    li.Cursor = Cursors.Hand;
                    li.Click += new EventHandler(pic_Click);
                    li.Name = "pictureBox" + i;
                    li.Width = 97;
                    li.Height = 139;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a related album from the left column. It resets to the first image, empties the
        /// detail and thumbnail lists, takes `lip.index` from the tile name's suffix and queues
        /// `loadalbum`. Emptying `list.data` rather than replacing `list` makes the loader fetch
        /// the new album's detail. A tile whose Tag is an empty string is ignored.
        /// </summary>
        private void pic_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            if (pictureBox != null)
            {
                string id = pictureBox.Tag.ToString();
                if (id != "")
                {
                    this.id = id;
                    pan_pic_man.Dag = 0;
                    list.data.Clear();
                    lock (imglist) { imglist.Clear(); }
                    this.lip.index = Convert.ToInt32(pictureBox.Name.Replace("pictureBox", ""));
                    ThreadPool.QueueUserWorkItem(new WaitCallback(this.loadalbum));
                }
            }
        }

        /// <summary>
        /// Opens an editor pick from the right column. A pick with a click url is opened in the
        /// default handler and nothing else changes. Otherwise it switches to the pick's album and
        /// resolves the navigation list from the channel that the main form maps the pick's
        /// category to, or sets it to null when there is none. It then queues `loadtuijianalbum`
        /// with the pick index, so the title comes from that position.
        /// </summary>
        private void pics_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            if (pictureBox != null)
            {
                int i = Convert.ToInt32(pictureBox.Tag);
                if (Util.Tuijian.data[i].click_url != "")
                {
                    System.Diagnostics.Process.Start(Util.Tuijian.data[i].click_url);
                    return;
                }
                this.id = Util.Tuijian.data[i].album_id;
                pan_pic_man.Dag = 0;
                calvidex.code.channel ch = f.getchannelbycat(Util.Tuijian.data[i].cat);
                list.data.Clear();
                lock (imglist) { imglist.Clear(); }
                lip.index = 0;
                lipanel = ch == null ? null : Util.getlistpanel(1, ch.name, 4, ch.url);
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.loadtuijianalbum), i);
            }
        }

        /// <summary>
        /// Opens the detail window for the current image when the double-click lands on the
        /// control's inner picture box. Double-clicks in the 100-pixel-wide prev/next bands at
        /// either side are ignored, because single clicks there already step images. For a control
        /// 439 high, those bands span y 170 to 268.
        /// </summary>
        private void pan_pic_man_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs pm = e as MouseEventArgs;
            if (pm.X < 100 & pm.Y > (pan_pic_man.Height - 100) / 2 & pm.Y < (pan_pic_man.Height - 100) / 2 + 100)
            {
                return;
            }
            if (pm.X > pan_pic_man.Width - 100 & pm.Y > (pan_pic_man.Height - 100) / 2 & pm.Y < (pan_pic_man.Height - 100) / 2 + 100)
            {
                return;
            }
            if (pm.X > pan_pic_man.pictureBox1.Left & pm.X < pan_pic_man.pictureBox1.Location.X + pan_pic_man.pictureBox1.Width
               & pm.Y > pan_pic_man.pictureBox1.Top & pm.Y < pan_pic_man.pictureBox1.Location.Y + pan_pic_man.pictureBox1.Height
                )
            {
                // The detail window receives the current image position through `lip.i`.
                lip.i = pan_pic_man.Dag;
                Forminfo forminfo = new Forminfo(lip, id);
                forminfo.Show();
            }
        }

        /// <summary>
        /// Opens the detail window at the current image position, just as a double-click on the
        /// picture does.
        /// </summary>
        private void pointer11_Click(object sender, EventArgs e)
        {
            lip.i = pan_pic_man.Dag;
            Forminfo forminfo = new Forminfo(lip, id);
            forminfo.Show();
        }

        /// <summary>
        /// Plays the closing animation and puts the main form back at this window's position and
        /// state.
        /// </summary>
        private void FrmDetil_FormClosing(object sender, FormClosingEventArgs e)
        {
            Animate.AnimateWindow(Handle, 100, 655360);
            if (f != null)
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Location = this.Location;
                f.WindowState = this.WindowState;
                f.Show();
            }
        }

        /// <summary>
        /// Zooms in by a fifth of the image width, using integer maths: a 1000-pixel-wide image
        /// steps by 200. `pointer3_Click` steps by the same amount in the other direction.
        /// </summary>
        private void pointer2_Click(object sender, EventArgs e)
        {
            pan_pic_man.upzoom(pan_pic_man.Image.Width * 100 / 500);
        }

        private void pointer3_Click(object sender, EventArgs e)
        {
            pan_pic_man.upzoom(-pan_pic_man.Image.Width * 100 / 500);
        }

        /// <summary>
        /// Previous album: only when the current one is not the first in the list. Position,
        /// thumbnail list and detail are reset before `loadalbum` is queued for the preceding
        /// entry's id.
        /// </summary>
        private void pointer10_Click(object sender, EventArgs e)
        {
            if (lip.index >= 1)
            {
                pan_pic_man.Dag = 0;
                lip.index -= 1;
                pan_pic_man.Imglist = null;
                lock (imglist) { imglist.Clear(); }
                list.data.Clear();
                id = lipanel.list.data[lip.index]._id;
                if (id != null)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(loadalbum));
                }
            }
        }

        /// <summary>
        /// Previous image, clamped at 0. `Index` becomes the page of the thumbnail strip that holds
        /// the image. With Dag 7 and 5 thumbnails per page, that is page 1. The control then
        /// redraws on a pool thread.
        /// </summary>
        private void pointer5_Click(object sender, EventArgs e)
        {
            pan_pic_man.Dag -= 1;
            pan_pic_man.Dag = pan_pic_man.Dag <= 0 ? 0 : pan_pic_man.Dag;
            pan_pic_man.Flag = true;
            pan_pic_man.Index = pan_pic_man.Dag / pan_pic_man.Count;
            ThreadPool.QueueUserWorkItem(new WaitCallback(pan_pic_man.referimg));
        }

        /// <summary>
        /// Next image, clamped at the last one. With 12 images and Dag 11, a further click stays at
        /// 11.
        /// </summary>
        private void pointer6_Click(object sender, EventArgs e)
        {
            pan_pic_man.Dag += 1;
            pan_pic_man.Dag = pan_pic_man.Dag >= list.data.Count - 1 ? list.data.Count - 1 : pan_pic_man.Dag;
            pan_pic_man.Flag = true;
            pan_pic_man.Index = pan_pic_man.Dag / pan_pic_man.Count;
            ThreadPool.QueueUserWorkItem(new WaitCallback(pan_pic_man.referimg));
        }

        /// <summary>
        /// Next album: only while a following entry exists in `lipanel`. This path calls
        /// `loadalbum` directly rather than queuing it.
        /// </summary>
        private void pointer1_Click(object sender, EventArgs e)
        {
            if (lipanel != null)
            {
                if (lip.index < lipanel.list.data.Count - 1 & lip.index >= 0)
                {
                    pan_pic_man.Dag = 0;
                    lip.index += 1;
                    lock (imglist) { imglist.Clear(); }
                    pan_pic_man.Imglist = null;
                    list.data.Clear();
                    id = lipanel.list.data[lip.index]._id;
                    loadalbum(null);
                }
            }
        }

        /// <summary>
        /// Opens the share window with the caption text, prefixed with a fixed tag, and the current
        /// big image.
        /// </summary>
        private void pointer7_Click(object sender, EventArgs e)
        {
            FormSina sin = new FormSina("#窝窝看图#" + lab_main_bottom.Text, pan_pic_man.Image);
            this.Enabled = false;
            sin.Show();
            this.Enabled = true;
        }

        private void pointer8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the image currently shown to a file the user chooses. The default name is a fixed
        /// prefix plus the current time as year-month-day-hour-minute-second.
        /// </summary>
        private void pointer9_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "(*.jpg;)|*.jpg|(*.png)|*.png";
            dialog.FileName = "VOVO看图" + DateTime.Now.ToString("yyyyMMddhhmmss");
            dialog.FilterIndex = 0;
            dialog.RestoreDirectory = true;
            Image img = pan_pic_man.Image;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                img.Save(dialog.FileName);
            }
        }

        private void pointer4_Click(object sender, EventArgs e)
        {
        }

        private void pan_pic_man_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pan_pic_man_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pan_pic_man_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Right column, up arrow: moves every tile down by 149 pixels, one step, as long as the
        /// first tile is at least 10 pixels above the top.
        /// </summary>
        private void skinButton8_Click(object sender, EventArgs e)
        {
            Point p1 = pan_right_middle.Controls[0].Location;
            if (p1.Y <= -10)
            {
                foreach (Control p in pan_right_middle.Controls)
                {
                    p.Location = new Point(p.Location.X, p.Location.Y + 149);
                }
            }
        }

        /// <summary>
        /// Right column, back to top. Steps scrolled = −(first tile's Y) / 149, and every tile
        /// moves back by that many steps. With the first tile at −447, that is 3 steps, and it
        /// returns to 0.
        /// </summary>
        private void skinButton12_Click(object sender, EventArgs e)
        {
            Point p2 = pan_right_middle.Controls[0].Location;
            int i = -p2.Y / 149;
            foreach (Control p in pan_right_middle.Controls)
            {
                p.Location = new Point(p.Location.X, p.Location.Y + i * 149);
            }
        }

        /// <summary>
        /// Right column, down arrow: moves every tile up by 149 while the last tile's bottom edge
        /// (Y + 139) is below the panel's height. It reads the first and last child, so the column
        /// must not be empty.
        /// </summary>
        private void btn_down_Click(object sender, EventArgs e)
        {
            Point p = pan_right_middle.Controls[pan_right_middle.Controls.Count - 1].Location;
            if (p.Y + 139 > pan_right_middle.Height)
            {
                foreach (Control p1 in pan_right_middle.Controls)
                {
                    p1.Location = new Point(p1.Location.X, p1.Location.Y - 149);
                }
            }
        }

        /// <summary>
        /// One handler for every click zone of the image control. The 100-pixel side bands step to
        /// the previous or next image, and past either end they move to the adjacent album in
        /// `lipanel`. When the strip is on, the 42-pixel bottom corners page the thumbnail strip,
        /// again falling through to the adjacent album at either end. A click on a thumbnail slot
        /// selects that image.
        /// </summary>
        private void pan_pic_man_Click(object sender, EventArgs e)
        {
            double s = (DateTime.Now - dt).TotalMilliseconds;
            //防止误判触发
            if (s < 500)
            {
                return;
            }
            // Thumbnails per page = how many 110-pixel slots fit between the two 42-pixel arrows,
            // capped at the thumbnails loaded. Width 861 gives (861 − 84) / 110 = 7, so 12 loaded
            // thumbnails give 7 per page and 4 give 4.
            pan_pic_man.Count = (pan_pic_man.Width - 42 - 42) / 110 > imglist.Count ? imglist.Count : (pan_pic_man.Width - 42 - 42) / 110;
            dt = DateTime.Now;
            // Processes pending messages before reading the pointer, then converts the screen
            // position to control coordinates.
            Application.DoEvents();
            Point p = pan_pic_man.PointToClient(MousePosition);
            if (p.X < 100 & p.Y > (pan_pic_man.Height - 100) / 2 & p.Y < (pan_pic_man.Height - 100) / 2 + 100)
            {
                //点击上一张
                pan_pic_man.Dag -= 1;
                // Stepping before the first image moves to the previous album, if there is one,
                // and starts it at image 0.
                if (pan_pic_man.Dag < 0)
                {
                    if (this.lip.index >= 1)
                    {
                        pan_pic_man.Index = 0;
                        this.lip.index -= 1;
                        lock (imglist) { imglist.Clear(); }
                        list.data.Clear();
                        id = lipanel.list.data[lip.index]._id;
                        pan_pic_man.Dag = 0;
                        if (id != null)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(loadalbum));
                        }
                    }
                }
                else
                {
                    pan_pic_man.Dag = pan_pic_man.Dag <= 0 ? 0 : pan_pic_man.Dag;
                    pan_pic_man.Index = pan_pic_man.Dag / pan_pic_man.Count;
                    ThreadPool.QueueUserWorkItem(new WaitCallback(pan_pic_man.referimg));
                }
            }
            if (p.X > pan_pic_man.Width - 100 & p.Y > (pan_pic_man.Height - 100) / 2 & p.Y < (pan_pic_man.Height - 100) / 2 + 100)
            {
                //点击下一张
                pan_pic_man.Dag += 1;
                if (list != null)
                {
                    // Stepping past the last image moves to the next album when one follows in the
                    // list.
                    if (pan_pic_man.Dag >= list.data.Count)
                    {
                        if (this.lip.index < lipanel.list.data.Count - 1)
                        {
                            pan_pic_man.Index = 0;
                            pan_pic_man.Dag = 0;
                            this.lip.index += 1;
                            lock (imglist) { imglist.Clear(); }
                            list.data.Clear();
                            id = lipanel.list.data[lip.index]._id;
                            if (id != null)
                            {
                                ThreadPool.QueueUserWorkItem(new WaitCallback(loadalbum));
                            }
                        }
                    }
                    else
                    {
                        // Within the album, the new position selects its strip page and the image
                        // is redrawn off the UI thread.
                        pan_pic_man.Dag = pan_pic_man.Dag >= list.data.Count ? list.data.Count : pan_pic_man.Dag;
                        pan_pic_man.Index = pan_pic_man.Dag / pan_pic_man.Count;
                        ThreadPool.QueueUserWorkItem(new WaitCallback(pan_pic_man.referimg));
                    }
                }
            }
            if (pan_pic_man.Flag)
            {
                // Bottom-left corner, 42 pixels wide and within 75 of the bottom: previous page of
                // thumbnails, or the previous album when already on page 0.
                if (p.X < 42 & p.Y > pan_pic_man.Height - 75)
                {
                    if (imglist.Count > 0)
                    {
                        initmain();
                    }
                    if (pan_pic_man.Index > 0)
                    {
                        pan_pic_man.Index -= 1;
                        pan_pic_man.refer = true;
                        pan_pic_man.Invalidate();
                    }
                    else
                    {
                        if (this.lip.index >= 1)
                        {
                            pan_pic_man.Index = 0;
                            pan_pic_man.Dag = 0;
                            this.lip.index -= 1;
                            lock (imglist) { imglist.Clear(); }
                            pan_pic_man.refer = true;
                            list.data.Clear();
                            id = lipanel.list.data[lip.index]._id;
                            if (id != null)
                            {
                                ThreadPool.QueueUserWorkItem(new WaitCallback(loadalbum));
                            }
                        }
                    }
                }
                // Bottom-right corner: next page while `Index` is below thumbnails / per-page,
                // otherwise the next album. With 12 thumbnails and 7 per page, pages 0 and 1
                // exist.
                if (p.X > pan_pic_man.Width - 42 & p.Y > pan_pic_man.Height - 75)
                {
                    if (imglist.Count > 0)
                    {
                        initmain();
                    }
                    if (pan_pic_man.Index < (imglist.Count / pan_pic_man.Count))
                    {
                        pan_pic_man.Index += 1;
                        pan_pic_man.Flag = true;
                        pan_pic_man.Invalidate();
                    }
                    else
                    {
                        if (this.lip.index < lipanel.list.data.Count - 1)
                        {
                            pan_pic_man.Index = 0;
                            this.lip.index += 1;
                            pan_pic_man.Flag = true;
                            pan_pic_man.Dag = 0;
                            lock (imglist) { imglist.Clear(); }
                            list.data.Clear();
                            id = lipanel.list.data[lip.index]._id;
                            if (id != null)
                            {
                                ThreadPool.QueueUserWorkItem(new WaitCallback(loadalbum));
                            }
                        }
                    }
                }
                // Slot i on the current page spans x from 52 + 110·i to 100 pixels further, within
                // the bottom 100 pixels. The chosen image is Index·Count + i: on page 1 with 7 per
                // page, slot 2 selects image 9.
                for (int i = 0; i < pan_pic_man.Count; i++)
                {
                    if (p.Y > pan_pic_man.Height - 100 & p.X > 52 + i * 110 & p.X < 52 + i * 110 + 100)
                    {
                        pan_pic_man.Dag = pan_pic_man.Index * pan_pic_man.Count + i;
                        ThreadPool.QueueUserWorkItem(new WaitCallback(pan_pic_man.referimg));
                    }
                }
            }
        }

        /// <summary>
        /// Removes every child control of the image control. It is called before paging the strip.
        /// </summary>
        private void initmain()
        {
            pan_pic_man.Controls.Clear();
        }

        private void pan_pic_man_Load(object sender, EventArgs e)
        {
        }

        private void pan_pic_man_MouseMove_1(object sender, MouseEventArgs e)
        {
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Left column, up arrow: the same 149-pixel step as the right column, and only while the
        /// first tile is at least 10 pixels above the top.
        /// </summary>
        private void skinButton10_Click(object sender, EventArgs e)
        {
            Point p1 = pan_left_middle.Controls[0].Location;
            if (p1.Y <= -10)
            {
                foreach (Control p in pan_left_middle.Controls)
                {
                    p.Location = new Point(p.Location.X, p.Location.Y + 149);
                }
            }
        }

        /// <summary>
        /// Left column, back to top: shifts every tile back by the whole number of 149-pixel steps
        /// the first tile is above 0.
        /// </summary>
        private void skinButton9_Click(object sender, EventArgs e)
        {
            Point p2 = pan_left_middle.Controls[0].Location;
            int i = -p2.Y / 149;
            foreach (Control p in pan_left_middle.Controls)
            {
                p.Location = new Point(p.Location.X, p.Location.Y + i * 149);
            }
        }

        /// <summary>
        /// Left column, down arrow: steps up by 149 while the last tile's bottom extends past the
        /// panel.
        /// </summary>
        private void btn_left_down_Click(object sender, EventArgs e)
        {
            Point p = pan_left_middle.Controls[pan_left_middle.Controls.Count - 1].Location;
            if (p.Y + 139 > pan_left_middle.Height)
            {
                foreach (Control p1 in pan_left_middle.Controls)
                {
                    p1.Location = new Point(p1.Location.X, p1.Location.Y - 149);
                }
            }
        }

        /// <summary>
        /// Back button. The main form is shown at this window's position and state, and this window
        /// is only hidden, not closed, so `FrmDetil_FormClosing` does not run.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (f != null)
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Location = this.Location;
                f.WindowState = this.WindowState;
                f.Show();
                this.Hide();
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.返回_激活;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = Resources.返回;
        }

        /// <summary>
        /// Opens a fixed web address in the default browser.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.picviewer.example");
        }

        /// <summary>
        /// Disposes the designer components when disposing. Images loaded into controls are not
        /// released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires the events. The five top buttons carry Tag values 1 to
        /// 5, which `skinButton2_Click` passes on as the group number and `FrmDetil_Load` uses to
        /// pick the highlight. The strip and caption start in their loading text. `pan_bottom`
        /// docks to the bottom of the main area, and its height is subtracted from the image
        /// control's in `FrmDetil_Resize`.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetil));
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinButton3 = new skin.SkinButton();
            this.skinButton1 = new skin.SkinButton();
            this.skinButton2 = new skin.SkinButton();
            this.pan_line = new System.Windows.Forms.Panel();
            this.pan_left = new System.Windows.Forms.Panel();
            this.skinButton9 = new skin.SkinButton();
            this.skinButton10 = new skin.SkinButton();
            this.btn_left_down = new skin.SkinButton();
            this.labelTx2 = new skin.LabelTx(this.components);
            this.pan_left_middle = new System.Windows.Forms.Panel();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_pic_man = new skin.uctrl_ImagePro();
            this.pan_bottom = new System.Windows.Forms.Panel();
            this.pan_bottom_center = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pointer2 = new System.Windows.Forms.PictureBox();
            this.pointer11 = new System.Windows.Forms.PictureBox();
            this.pointer3 = new System.Windows.Forms.PictureBox();
            this.pointer10 = new System.Windows.Forms.PictureBox();
            this.pointer6 = new System.Windows.Forms.PictureBox();
            this.pointer1 = new System.Windows.Forms.PictureBox();
            this.pointer7 = new System.Windows.Forms.PictureBox();
            this.pointer5 = new System.Windows.Forms.PictureBox();
            this.pointer9 = new System.Windows.Forms.PictureBox();
            this.pan_right_c = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lab_main_bottom = new skin.LabelTx(this.components);
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.pan_pinlun = new System.Windows.Forms.Panel();
            this.skinButton6 = new skin.SkinButton();
            this.skinButton7 = new skin.SkinButton();
            this.pan_right = new System.Windows.Forms.Panel();
            this.skinButton12 = new skin.SkinButton();
            this.skinButton8 = new skin.SkinButton();
            this.btn_down = new skin.SkinButton();
            this.labelTx1 = new System.Windows.Forms.Label();
            this.pan_right_middle = new System.Windows.Forms.Panel();
            this.pan_sou = new System.Windows.Forms.Panel();
            this.txtsou = new CCWin.SkinControl.SkinTextBox();
            this.skinButton4 = new skin.SkinButton();
            this.skinButton5 = new skin.SkinButton();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pan_left.SuspendLayout();
            this.pan_main.SuspendLayout();
            this.pan_bottom.SuspendLayout();
            this.pan_bottom_center.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer9)).BeginInit();
            this.pan_right_c.SuspendLayout();
            this.pan_pinlun.SuspendLayout();
            this.pan_right.SuspendLayout();
            this.pan_sou.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.skinButton3);
            this.panel3.Controls.Add(this.skinButton1);
            this.panel3.Controls.Add(this.skinButton2);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(450, 55);
            this.panel3.TabIndex = 3;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(20, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Location = new System.Drawing.Point(120, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 13;
            // 
            // skinButton3
            // 
            this.skinButton3.BackColor = System.Drawing.Color.Transparent;
            this.skinButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.BackgroundImage")));
            this.skinButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton3.Caption = "怪事品谈";
            this.skinButton3.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.DownImage")));
            this.skinButton3.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton3.ForeColor = System.Drawing.Color.White;
            this.skinButton3.Location = new System.Drawing.Point(338, 2);
            this.skinButton3.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.MoveImage")));
            this.skinButton3.Name = "skinButton3";
            this.skinButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.NormalImage")));
            this.skinButton3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton3.Size = new System.Drawing.Size(102, 55);
            this.skinButton3.TabIndex = 10;
            this.skinButton3.Tag = "2";
            this.skinButton3.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton3.Click += new System.EventHandler(this.skinButton2_Click);
            this.skinButton3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton3.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton3.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.BackgroundImage")));
            this.skinButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton1.Caption = "首页";
            this.skinButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.DownImage")));
            this.skinButton1.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton1.ForeColor = System.Drawing.Color.SteelBlue;
            this.skinButton1.Location = new System.Drawing.Point(120, 2);
            this.skinButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.MoveImage")));
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.NormalImage")));
            this.skinButton1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton1.Size = new System.Drawing.Size(102, 55);
            this.skinButton1.TabIndex = 8;
            this.skinButton1.Tag = "5";
            this.skinButton1.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton1.Click += new System.EventHandler(this.skinButton2_Click);
            this.skinButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton1.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton1.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // skinButton2
            // 
            this.skinButton2.BackColor = System.Drawing.Color.Transparent;
            this.skinButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.BackgroundImage")));
            this.skinButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton2.Caption = "美女图赏";
            this.skinButton2.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.DownImage")));
            this.skinButton2.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton2.ForeColor = System.Drawing.Color.White;
            this.skinButton2.Location = new System.Drawing.Point(229, 2);
            this.skinButton2.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.MoveImage")));
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.NormalImage")));
            this.skinButton2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton2.Size = new System.Drawing.Size(102, 55);
            this.skinButton2.TabIndex = 9;
            this.skinButton2.Tag = "1";
            this.skinButton2.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click);
            this.skinButton2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton2.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton2.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // pan_line
            // 
            this.pan_line.BackColor = System.Drawing.Color.DimGray;
            this.pan_line.Location = new System.Drawing.Point(644, 0);
            this.pan_line.Name = "pan_line";
            this.pan_line.Size = new System.Drawing.Size(1, 620);
            this.pan_line.TabIndex = 20;
            // 
            // pan_left
            // 
            this.pan_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pan_left.Controls.Add(this.skinButton9);
            this.pan_left.Controls.Add(this.skinButton10);
            this.pan_left.Controls.Add(this.btn_left_down);
            this.pan_left.Controls.Add(this.labelTx2);
            this.pan_left.Controls.Add(this.pan_left_middle);
            this.pan_left.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pan_left.Location = new System.Drawing.Point(0, 55);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(120, 625);
            this.pan_left.TabIndex = 4;
            // 
            // skinButton9
            // 
            this.skinButton9.BackColor = System.Drawing.Color.Transparent;
            this.skinButton9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton9.BackgroundImage")));
            this.skinButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton9.Caption = "";
            this.skinButton9.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton9.DownImage")));
            this.skinButton9.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton9.Location = new System.Drawing.Point(80, 28);
            this.skinButton9.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton9.MoveImage")));
            this.skinButton9.Name = "skinButton9";
            this.skinButton9.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton9.NormalImage")));
            this.skinButton9.Size = new System.Drawing.Size(29, 12);
            this.skinButton9.TabIndex = 11;
            this.skinButton9.Click += new System.EventHandler(this.skinButton9_Click);
            // 
            // skinButton10
            // 
            this.skinButton10.BackColor = System.Drawing.Color.Transparent;
            this.skinButton10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton10.BackgroundImage")));
            this.skinButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton10.Caption = "";
            this.skinButton10.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton10.DownImage")));
            this.skinButton10.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton10.Location = new System.Drawing.Point(10, 28);
            this.skinButton10.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton10.MoveImage")));
            this.skinButton10.Name = "skinButton10";
            this.skinButton10.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton10.NormalImage")));
            this.skinButton10.Size = new System.Drawing.Size(70, 12);
            this.skinButton10.TabIndex = 10;
            this.skinButton10.Click += new System.EventHandler(this.skinButton10_Click);
            // 
            // btn_left_down
            // 
            this.btn_left_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_left_down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_left_down.BackgroundImage")));
            this.btn_left_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_left_down.Caption = "";
            this.btn_left_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_left_down.DownImage")));
            this.btn_left_down.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_left_down.Location = new System.Drawing.Point(10, 609);
            this.btn_left_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_left_down.MoveImage")));
            this.btn_left_down.Name = "btn_left_down";
            this.btn_left_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_left_down.NormalImage")));
            this.btn_left_down.Size = new System.Drawing.Size(100, 12);
            this.btn_left_down.TabIndex = 9;
            this.btn_left_down.Click += new System.EventHandler(this.btn_left_down_Click);
            // 
            // labelTx2
            // 
            this.labelTx2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTx2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelTx2.LineDistance = 2;
            this.labelTx2.Location = new System.Drawing.Point(31, 4);
            this.labelTx2.Name = "labelTx2";
            this.labelTx2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelTx2.Size = new System.Drawing.Size(66, 21);
            this.labelTx2.TabIndex = 7;
            this.labelTx2.Text = "相关推荐";
            // 
            // pan_left_middle
            // 
            this.pan_left_middle.BackColor = System.Drawing.Color.Transparent;
            this.pan_left_middle.ForeColor = System.Drawing.Color.White;
            this.pan_left_middle.Location = new System.Drawing.Point(11, 46);
            this.pan_left_middle.Name = "pan_left_middle";
            this.pan_left_middle.Size = new System.Drawing.Size(100, 557);
            this.pan_left_middle.TabIndex = 6;
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.DimGray;
            this.pan_main.Controls.Add(this.pan_pic_man);
            this.pan_main.Controls.Add(this.pan_bottom);
            this.pan_main.Location = new System.Drawing.Point(120, 55);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(653, 621);
            this.pan_main.TabIndex = 20;
            // 
            // pan_pic_man
            // 
            this.pan_pic_man.BIsStretch = false;
            this.pan_pic_man.Count = 0;
            this.pan_pic_man.Dag = 0;
            this.pan_pic_man.Flag = false;
            this.pan_pic_man.Fontext = "正在努力加载中...";
            this.pan_pic_man.Image = null;
            this.pan_pic_man.Imglist = null;
            this.pan_pic_man.Index = 0;
            this.pan_pic_man.Location = new System.Drawing.Point(0, 0);
            this.pan_pic_man.Name = "pan_pic_man";
            this.pan_pic_man.Size = new System.Drawing.Size(371, 439);
            this.pan_pic_man.TabIndex = 2;
            this.pan_pic_man.Load += new System.EventHandler(this.pan_pic_man_Load);
            this.pan_pic_man.DoubleClick += new System.EventHandler(this.pan_pic_man_DoubleClick);
            this.pan_pic_man.Click += new System.EventHandler(this.pan_pic_man_Click);
            this.pan_pic_man.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pan_pic_man_MouseMove);
            // 
            // pan_bottom
            // 
            this.pan_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pan_bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pan_bottom.BackgroundImage")));
            this.pan_bottom.Controls.Add(this.pan_bottom_center);
            this.pan_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_bottom.Location = new System.Drawing.Point(0, 582);
            this.pan_bottom.Name = "pan_bottom";
            this.pan_bottom.Size = new System.Drawing.Size(653, 39);
            this.pan_bottom.TabIndex = 7;
            // 
            // pan_bottom_center
            // 
            this.pan_bottom_center.BackColor = System.Drawing.Color.Transparent;
            this.pan_bottom_center.Controls.Add(this.pictureBox1);
            this.pan_bottom_center.Controls.Add(this.pointer2);
            this.pan_bottom_center.Controls.Add(this.pointer11);
            this.pan_bottom_center.Controls.Add(this.pointer3);
            this.pan_bottom_center.Controls.Add(this.pointer10);
            this.pan_bottom_center.Controls.Add(this.pointer6);
            this.pan_bottom_center.Controls.Add(this.pointer1);
            this.pan_bottom_center.Controls.Add(this.pointer7);
            this.pan_bottom_center.Controls.Add(this.pointer5);
            this.pan_bottom_center.Controls.Add(this.pointer9);
            this.pan_bottom_center.Location = new System.Drawing.Point(50, 3);
            this.pan_bottom_center.Name = "pan_bottom_center";
            this.pan_bottom_center.Size = new System.Drawing.Size(597, 34);
            this.pan_bottom_center.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::calvidex.Properties.Resources.返回;
            this.pictureBox1.Location = new System.Drawing.Point(550, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Text = "pictureBox1";
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // pointer2
            // 
            this.pointer2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer2.Image = ((System.Drawing.Image)(resources.GetObject("pointer2.Image")));
            this.pointer2.Location = new System.Drawing.Point(88, 1);
            this.pointer2.Name = "pointer2";
            this.pointer2.Size = new System.Drawing.Size(36, 30);
            this.pointer2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer2.TabIndex = 8;
            this.pointer2.TabStop = false;
            this.pointer2.Text = "pointer2";
            this.pointer2.MouseLeave += new System.EventHandler(this.pointer2_MouseLeave);
            this.pointer2.Click += new System.EventHandler(this.pointer2_Click);
            this.pointer2.MouseEnter += new System.EventHandler(this.pointer2_MouseEnter);
            // 
            // pointer11
            // 
            this.pointer11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pointer11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer11.Image = ((System.Drawing.Image)(resources.GetObject("pointer11.Image")));
            this.pointer11.Location = new System.Drawing.Point(184, 1);
            this.pointer11.Name = "pointer11";
            this.pointer11.Size = new System.Drawing.Size(36, 30);
            this.pointer11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer11.TabIndex = 18;
            this.pointer11.TabStop = false;
            this.pointer11.Text = "pointer11";
            this.pointer11.MouseLeave += new System.EventHandler(this.pointer11_MouseLeave);
            this.pointer11.Click += new System.EventHandler(this.pointer11_Click);
            this.pointer11.MouseEnter += new System.EventHandler(this.pointer11_MouseEnter);
            // 
            // pointer3
            // 
            this.pointer3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer3.Image = ((System.Drawing.Image)(resources.GetObject("pointer3.Image")));
            this.pointer3.Location = new System.Drawing.Point(136, 1);
            this.pointer3.Name = "pointer3";
            this.pointer3.Size = new System.Drawing.Size(36, 30);
            this.pointer3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer3.TabIndex = 9;
            this.pointer3.TabStop = false;
            this.pointer3.Text = "pointer3";
            this.pointer3.MouseLeave += new System.EventHandler(this.pointer3_MouseLeave);
            this.pointer3.Click += new System.EventHandler(this.pointer3_Click);
            this.pointer3.MouseEnter += new System.EventHandler(this.pointer3_MouseEnter);
            // 
            // pointer10
            // 
            this.pointer10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer10.Image = ((System.Drawing.Image)(resources.GetObject("pointer10.Image")));
            this.pointer10.Location = new System.Drawing.Point(232, 1);
            this.pointer10.Name = "pointer10";
            this.pointer10.Size = new System.Drawing.Size(36, 30);
            this.pointer10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer10.TabIndex = 17;
            this.pointer10.TabStop = false;
            this.pointer10.Text = "pointer10";
            this.pointer10.MouseLeave += new System.EventHandler(this.pointer10_MouseLeave);
            this.pointer10.Click += new System.EventHandler(this.pointer10_Click);
            this.pointer10.MouseEnter += new System.EventHandler(this.pointer10_MouseEnter);
            // 
            // pointer6
            // 
            this.pointer6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer6.Image = ((System.Drawing.Image)(resources.GetObject("pointer6.Image")));
            this.pointer6.Location = new System.Drawing.Point(328, 1);
            this.pointer6.Name = "pointer6";
            this.pointer6.Size = new System.Drawing.Size(36, 30);
            this.pointer6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer6.TabIndex = 12;
            this.pointer6.TabStop = false;
            this.pointer6.Text = "pointer6";
            this.pointer6.MouseLeave += new System.EventHandler(this.pointer6_MouseLeave);
            this.pointer6.Click += new System.EventHandler(this.pointer6_Click);
            this.pointer6.MouseEnter += new System.EventHandler(this.pointer6_MouseEnter);
            // 
            // pointer1
            // 
            this.pointer1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer1.Image = ((System.Drawing.Image)(resources.GetObject("pointer1.Image")));
            this.pointer1.Location = new System.Drawing.Point(376, 1);
            this.pointer1.Name = "pointer1";
            this.pointer1.Size = new System.Drawing.Size(36, 30);
            this.pointer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer1.TabIndex = 16;
            this.pointer1.TabStop = false;
            this.pointer1.Text = "pointer1";
            this.pointer1.MouseLeave += new System.EventHandler(this.pointer1_MouseLeave);
            this.pointer1.Click += new System.EventHandler(this.pointer1_Click);
            this.pointer1.MouseEnter += new System.EventHandler(this.pointer1_MouseEnter);
            // 
            // pointer7
            // 
            this.pointer7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer7.Image = ((System.Drawing.Image)(resources.GetObject("pointer7.Image")));
            this.pointer7.Location = new System.Drawing.Point(424, 1);
            this.pointer7.Name = "pointer7";
            this.pointer7.Size = new System.Drawing.Size(36, 30);
            this.pointer7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer7.TabIndex = 13;
            this.pointer7.TabStop = false;
            this.pointer7.Text = "pointer7";
            this.pointer7.MouseLeave += new System.EventHandler(this.pointer7_MouseLeave);
            this.pointer7.Click += new System.EventHandler(this.pointer7_Click);
            this.pointer7.MouseEnter += new System.EventHandler(this.pointer7_MouseEnter);
            // 
            // pointer5
            // 
            this.pointer5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer5.Image = ((System.Drawing.Image)(resources.GetObject("pointer5.Image")));
            this.pointer5.Location = new System.Drawing.Point(280, 1);
            this.pointer5.Name = "pointer5";
            this.pointer5.Size = new System.Drawing.Size(36, 30);
            this.pointer5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer5.TabIndex = 11;
            this.pointer5.TabStop = false;
            this.pointer5.Text = "pointer5";
            this.pointer5.MouseLeave += new System.EventHandler(this.pointer5_MouseLeave);
            this.pointer5.Click += new System.EventHandler(this.pointer5_Click);
            this.pointer5.MouseEnter += new System.EventHandler(this.pointer5_MouseEnter);
            // 
            // pointer9
            // 
            this.pointer9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pointer9.Image = ((System.Drawing.Image)(resources.GetObject("pointer9.Image")));
            this.pointer9.Location = new System.Drawing.Point(472, 0);
            this.pointer9.Name = "pointer9";
            this.pointer9.Size = new System.Drawing.Size(36, 30);
            this.pointer9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pointer9.TabIndex = 15;
            this.pointer9.TabStop = false;
            this.pointer9.Text = "pointer9";
            this.pointer9.MouseLeave += new System.EventHandler(this.pointer9_MouseLeave);
            this.pointer9.Click += new System.EventHandler(this.pointer9_Click);
            this.pointer9.MouseEnter += new System.EventHandler(this.pointer9_MouseEnter);
            // 
            // pan_right_c
            // 
            this.pan_right_c.BackColor = System.Drawing.SystemColors.Control;
            this.pan_right_c.Controls.Add(this.textBox1);
            this.pan_right_c.Controls.Add(this.lab_main_bottom);
            this.pan_right_c.Controls.Add(this.skinLabel8);
            this.pan_right_c.Controls.Add(this.pan_pinlun);
            this.pan_right_c.Location = new System.Drawing.Point(773, 55);
            this.pan_right_c.Name = "pan_right_c";
            this.pan_right_c.Size = new System.Drawing.Size(180, 625);
            this.pan_right_c.TabIndex = 22;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(4, 468);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(165, 70);
            this.textBox1.TabIndex = 30;
            // 
            // lab_main_bottom
            // 
            this.lab_main_bottom.BackColor = System.Drawing.SystemColors.Control;
            this.lab_main_bottom.ForeColor = System.Drawing.Color.Black;
            this.lab_main_bottom.LineDistance = 5;
            this.lab_main_bottom.Location = new System.Drawing.Point(0, 28);
            this.lab_main_bottom.Name = "lab_main_bottom";
            this.lab_main_bottom.Size = new System.Drawing.Size(117, 19);
            this.lab_main_bottom.TabIndex = 1;
            this.lab_main_bottom.Text = "...";
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.ForeColor = System.Drawing.Color.Black;
            this.skinLabel8.Location = new System.Drawing.Point(4, 7);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(88, 20);
            this.skinLabel8.TabIndex = 29;
            this.skinLabel8.Text = "内容加载中...";
            // 
            // pan_pinlun
            // 
            this.pan_pinlun.Controls.Add(this.skinButton6);
            this.pan_pinlun.Controls.Add(this.skinButton7);
            this.pan_pinlun.Location = new System.Drawing.Point(2, 543);
            this.pan_pinlun.Name = "pan_pinlun";
            this.pan_pinlun.Size = new System.Drawing.Size(177, 80);
            this.pan_pinlun.TabIndex = 22;
            // 
            // skinButton6
            // 
            this.skinButton6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton6.BackgroundImage")));
            this.skinButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton6.Caption = "";
            this.skinButton6.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton6.DownImage")));
            this.skinButton6.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton6.Location = new System.Drawing.Point(6, 45);
            this.skinButton6.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton6.MoveImage")));
            this.skinButton6.Name = "skinButton6";
            this.skinButton6.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton6.NormalImage")));
            this.skinButton6.Size = new System.Drawing.Size(168, 30);
            this.skinButton6.TabIndex = 43;
            // 
            // skinButton7
            // 
            this.skinButton7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton7.BackgroundImage")));
            this.skinButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton7.Caption = "";
            this.skinButton7.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton7.DownImage")));
            this.skinButton7.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton7.Location = new System.Drawing.Point(6, 8);
            this.skinButton7.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton7.MoveImage")));
            this.skinButton7.Name = "skinButton7";
            this.skinButton7.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton7.NormalImage")));
            this.skinButton7.Size = new System.Drawing.Size(168, 31);
            this.skinButton7.TabIndex = 42;
            // 
            // pan_right
            // 
            this.pan_right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pan_right.Controls.Add(this.skinButton12);
            this.pan_right.Controls.Add(this.skinButton8);
            this.pan_right.Controls.Add(this.btn_down);
            this.pan_right.Controls.Add(this.labelTx1);
            this.pan_right.Controls.Add(this.pan_right_middle);
            this.pan_right.Location = new System.Drawing.Point(952, 55);
            this.pan_right.Name = "pan_right";
            this.pan_right.Size = new System.Drawing.Size(118, 625);
            this.pan_right.TabIndex = 23;
            // 
            // skinButton12
            // 
            this.skinButton12.BackColor = System.Drawing.Color.Transparent;
            this.skinButton12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.BackgroundImage")));
            this.skinButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton12.Caption = "";
            this.skinButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton12.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.DownImage")));
            this.skinButton12.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton12.Location = new System.Drawing.Point(80, 25);
            this.skinButton12.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.MoveImage")));
            this.skinButton12.Name = "skinButton12";
            this.skinButton12.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.NormalImage")));
            this.skinButton12.Size = new System.Drawing.Size(29, 12);
            this.skinButton12.TabIndex = 7;
            this.skinButton12.Click += new System.EventHandler(this.skinButton12_Click);
            // 
            // skinButton8
            // 
            this.skinButton8.BackColor = System.Drawing.Color.Transparent;
            this.skinButton8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.BackgroundImage")));
            this.skinButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton8.Caption = "";
            this.skinButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton8.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.DownImage")));
            this.skinButton8.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton8.Location = new System.Drawing.Point(10, 25);
            this.skinButton8.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.MoveImage")));
            this.skinButton8.Name = "skinButton8";
            this.skinButton8.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.NormalImage")));
            this.skinButton8.Size = new System.Drawing.Size(70, 12);
            this.skinButton8.TabIndex = 6;
            this.skinButton8.Click += new System.EventHandler(this.skinButton8_Click);
            // 
            // btn_down
            // 
            this.btn_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_down.BackgroundImage")));
            this.btn_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_down.Caption = "";
            this.btn_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_down.Location = new System.Drawing.Point(9, 606);
            this.btn_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new System.Drawing.Size(100, 12);
            this.btn_down.TabIndex = 5;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // labelTx1
            // 
            this.labelTx1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTx1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelTx1.Location = new System.Drawing.Point(30, 0);
            this.labelTx1.Name = "labelTx1";
            this.labelTx1.Size = new System.Drawing.Size(66, 21);
            this.labelTx1.TabIndex = 3;
            this.labelTx1.Text = "编辑推荐";
            // 
            // pan_right_middle
            // 
            this.pan_right_middle.BackColor = System.Drawing.Color.Transparent;
            this.pan_right_middle.ForeColor = System.Drawing.Color.White;
            this.pan_right_middle.Location = new System.Drawing.Point(10, 43);
            this.pan_right_middle.Name = "pan_right_middle";
            this.pan_right_middle.Size = new System.Drawing.Size(100, 557);
            this.pan_right_middle.TabIndex = 2;
            // 
            // pan_sou
            // 
            this.pan_sou.BackColor = System.Drawing.Color.Transparent;
            this.pan_sou.Controls.Add(this.txtsou);
            this.pan_sou.ForeColor = System.Drawing.Color.Transparent;
            this.pan_sou.Location = new System.Drawing.Point(706, 0);
            this.pan_sou.Name = "pan_sou";
            this.pan_sou.Size = new System.Drawing.Size(247, 55);
            this.pan_sou.TabIndex = 26;
            // 
            // txtsou
            // 
            this.txtsou.BackColor = System.Drawing.Color.Transparent;
            this.txtsou.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsou.Icon = ((System.Drawing.Image)(resources.GetObject("txtsou.Icon")));
            this.txtsou.IconIsButton = true;
            this.txtsou.IsPasswordChat = '\0';
            this.txtsou.IsSystemPasswordChar = false;
            this.txtsou.Lines = new string[0];
            this.txtsou.Location = new System.Drawing.Point(128, 27);
            this.txtsou.Margin = new System.Windows.Forms.Padding(0);
            this.txtsou.MaxLength = 32;
            this.txtsou.MinimumSize = new System.Drawing.Size(0, 28);
            this.txtsou.MouseBack = null;
            this.txtsou.Multiline = false;
            this.txtsou.Name = "txtsou";
            this.txtsou.NormlBack = null;
            this.txtsou.Padding = new System.Windows.Forms.Padding(5, 5, 74, 5);
            this.txtsou.ReadOnly = false;
            this.txtsou.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtsou.Size = new System.Drawing.Size(120, 28);
            this.txtsou.TabIndex = 6;
            this.txtsou.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtsou.Visible = false;
            this.txtsou.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtsou.WaterText = "搜索";
            this.txtsou.WordWrap = false;
            // 
            // skinButton4
            // 
            this.skinButton4.BackColor = System.Drawing.Color.Transparent;
            this.skinButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.BackgroundImage")));
            this.skinButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton4.Caption = "更多内容";
            this.skinButton4.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.DownImage")));
            this.skinButton4.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton4.ForeColor = System.Drawing.Color.White;
            this.skinButton4.Location = new System.Drawing.Point(556, 2);
            this.skinButton4.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.MoveImage")));
            this.skinButton4.Name = "skinButton4";
            this.skinButton4.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.NormalImage")));
            this.skinButton4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton4.Size = new System.Drawing.Size(102, 53);
            this.skinButton4.TabIndex = 25;
            this.skinButton4.Tag = "4";
            this.skinButton4.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton4.Click += new System.EventHandler(this.skinButton2_Click);
            this.skinButton4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton4.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton4.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // skinButton5
            // 
            this.skinButton5.BackColor = System.Drawing.Color.Transparent;
            this.skinButton5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.BackgroundImage")));
            this.skinButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton5.Caption = "新闻图评";
            this.skinButton5.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.DownImage")));
            this.skinButton5.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton5.ForeColor = System.Drawing.Color.White;
            this.skinButton5.Location = new System.Drawing.Point(447, 2);
            this.skinButton5.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.MoveImage")));
            this.skinButton5.Name = "skinButton5";
            this.skinButton5.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.NormalImage")));
            this.skinButton5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton5.Size = new System.Drawing.Size(102, 53);
            this.skinButton5.TabIndex = 24;
            this.skinButton5.Tag = "3";
            this.skinButton5.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton5.Click += new System.EventHandler(this.skinButton2_Click);
            this.skinButton5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton5.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton5.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // FrmDetil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Back = ((System.Drawing.Image)(resources.GetObject("$this.Back")));
            this.BackColor = System.Drawing.Color.Cyan;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.CanResize = false;
            this.CaptionHeight = 3;
            this.ClientSize = new System.Drawing.Size(1280, 680);
            this.CloseBoxSize = new System.Drawing.Size(22, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.ControlBoxOffset = new System.Drawing.Point(6, 4);
            this.Controls.Add(this.pan_sou);
            this.Controls.Add(this.skinButton4);
            this.Controls.Add(this.skinButton5);
            this.Controls.Add(this.pan_right);
            this.Controls.Add(this.pan_right_c);
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_left);
            this.Controls.Add(this.panel3);
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new System.Drawing.Size(22, 22);
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MinimumSize = new System.Drawing.Size(22, 22);
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(22, 22);
            this.Name = "FrmDetil";
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.Special = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmDetil_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDetil_FormClosing);
            this.Resize += new System.EventHandler(this.FrmDetil_Resize);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pan_left.ResumeLayout(false);
            this.pan_main.ResumeLayout(false);
            this.pan_bottom.ResumeLayout(false);
            this.pan_bottom_center.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointer9)).EndInit();
            this.pan_right_c.ResumeLayout(false);
            this.pan_right_c.PerformLayout();
            this.pan_pinlun.ResumeLayout(false);
            this.pan_right.ResumeLayout(false);
            this.pan_sou.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
