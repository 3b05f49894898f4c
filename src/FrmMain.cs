/*
 * Shows a waterfall grid of picture tiles in pan_main, fetched page by page from the network and
 * cached in Util.MainJson. The top buttons pick a top-level channel through loadgroup, the left
 * menu lists that channel's sub-channels from getchannels, and both set the filter string where,
 * hide the current tiles and queue loadpic on the thread pool. loadpic lays out page 1 into
 * fixed-width columns, tracking each column's bottom in sizedown, and a wheel scroll that reaches
 * the bottom queues loadscroll, which appends later pages to the same columns. Tiles are built on
 * pool threads and reach pan_main through BeginInvoke or Invoke. Resizing re-lays out the panels
 * and reloads page 1, and closing saves the cache to a file and prunes the picture folder.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using CCWin;
using LitJson;
using Microsoft.Win32;
using System.Net;
using skin;
using calvidex.model.main;
using calvidex.code;
using calvidex.util;

namespace calvidex
{
    public partial class FrmMain : CCSkinMain
    {
        /// <summary>
        /// Current top-level channel id. It starts at 5, the same value as skinButton1's designer
        /// Tag, and loadgroup updates it. FrmMain_Resize passes it to loadLeftMenu, so a resize
        /// keeps the left menu of the last chosen group.
        /// </summary>
        public int tag = 5;
        #region 定义变量
        /// <summary>
        /// Built in init rather than in the designer, and placed inside pan_main_p. FrmMain_Resize
        /// makes it 28 pixels wider than pan_main_p, so that strip, where its own scrollbar sits,
        /// is clipped by the container, and customScrollbar1 is drawn instead.
        /// </summary>
        private Panel pan_main;//显示图片panel
        private List<PictureBox> listpic = new List<PictureBox>();
        private ToolTip toolTip1 = new ToolTip();
        //打开下一页使用
        private string title = "";
        /// <summary>
        /// Last page number loaded for the current list. loadpic always fetches page 1, and its
        /// callers set this back to 1; loadscroll increments it before fetching, so the first
        /// scroll load asks for page 2.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Page size sent with every list request, and also the per-page slot count loadscroll uses
        /// for control indices.
        /// </summary>
        private int pagecount = 60;//图片每页 20张，50张
        /// <summary>
        /// Filter fragment passed to the list requests and stored as the Name of each cache entry.
        /// The starting value is the same string as the url of channel 1 in getchannels.
        /// </summary>
        private string where = "&cats=美女,长发_美女,裙装_美女,冷艳_美女,白裙_美女,性感_美女,妩媚_美女,黑丝_美女,甜美_美女,清纯_美女,白净";
        /// <summary>
        /// Channel table, filled on first use by getdata, getlistpid or getchannelbycat, which all
        /// call getchannels when it is null.
        /// </summary>
        private List<channel> list;
        /// <summary>
        /// Running bottom of each waterfall column. loadpic rebuilds it for page 1 and loadscroll
        /// keeps appending to it, so a scroll load must follow at least one loadpic on the same
        /// layout.
        /// </summary>
        private int[] sizedown;//保留每列的坐标
        /// <summary>
        /// List mode shared by loadpic and loadscroll: 0 uses network.GetMain, 1 uses
        /// network.GetZui (set by label1), 2 uses network.GetSou with title as the search text. The
        /// value is also passed to the cache lookup and copied into each tile's MainParam.
        /// </summary>
        private int hot_list = 0;
        /// <summary>
        /// Held by each scroll load while it runs.
        /// </summary>
        private readonly object scrolllock = new object();

        /// <summary>
        /// One container for the whole process, reached through the type rather than through a form
        /// instance.
        /// </summary>
        public static CookieContainer CookieContainer = new CookieContainer();
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public FrmMain()
        {
            // Must come before init, because init sizes pan_main from pan_main_p, and initscroll
            // reads customScrollbar1 and pan_left, all of which InitializeComponent creates.
            InitializeComponent();
            init();
         }
        #endregion

        #region 初始化皮肤
        /// <summary>
        /// 初始化皮肤
        /// </summary>
        private void initskin()
        {
            // Only skinButton1 also gets its NormalImage replaced; the other four top buttons keep
            // the NormalImage set in the designer.
            skinButton1.NormalImage = Properties.Resources.btn_main_normal;
            skinButton1.BackgroundImage = Properties.Resources.btn_main_normal;
            skinButton2.BackgroundImage = Properties.Resources.btn_main_normal;
            skinButton3.BackgroundImage = Properties.Resources.btn_main_normal;
            skinButton4.BackgroundImage = Properties.Resources.btn_main_normal;
            skinButton5.BackgroundImage = Properties.Resources.btn_main_normal;
            skinButton1.ForeColor = Color.White;
            skinButton4.ForeColor = Color.White;
            skinButton5.ForeColor = Color.White;
            skinButton3.ForeColor = Color.White;
            skinButton2.ForeColor = Color.White;
            // flag is set true on all five buttons here, and loadgroup then sets it false on the
            // one it selects, so at most one top button has flag false after a group load.
            skinButton2.flag = true;
            skinButton3.flag = true;
            skinButton4.flag = true;
            skinButton5.flag = true;
            skinButton1.flag = true;

        }
        #endregion

        #region 初始panel
        /// <summary>
        /// 初始panel
        /// </summary>
        private void init()
        {
            pan_main = new Panel();
            pan_main.Location = new Point(0, 0);
            // Every tile added to pan_main grows its DisplayRectangle, so the handler recomputes
            // the custom scrollbar's range after each add.
            pan_main.ControlAdded += pan_main_ControlAdded;
            // Starting width only; FrmMain_Resize later replaces it with pan_main_p.Width + 28.
            pan_main.Size = new Size(pan_main_p.Width - 16 - 30, pan_main_p.Height);
            pan_main.AutoScroll = true;
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            pan_main_p.Controls.Add(pan_main);
            // Applies to the form itself, not to pan_main.
            SetStyle(ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            initscroll();
            // Setting AutoScrollPosition takes a positive offset, so (0, 0) shows the top of the
            // content.
            pan_main.AutoScrollPosition = new Point(0, 0);
        }
        #endregion

        #region 主面板更新后 从加载滚动条
        private void pan_main_ControlAdded(object sender, ControlEventArgs e)
        {
            // Tiles reach pan_main on the form's thread, through returnpic or the direct Add
            // calls, so this handler and initscroll run on that thread too.
            initscroll();
        }
        #endregion

        #region 加载网络地址
        /// <summary>
        /// 加载网络地址
        /// </summary>
        /// <param name="id">频道ID</param>
        public string getdata(int id)
        {
            // The channel table is built once and then kept for the form's lifetime.
            if (list == null)
            {
                list = getchannels();
            }
            // Relies on getchannels listing ids 1 to 29 in order, so that list[id - 1] is the
            // channel with that id. For example getdata(5) returns the filter of "日韩清纯". An id
            // outside 1 to 29 makes the indexer throw.
            return list[id - 1].url;
        }
        #endregion

        #region  加载频道数据
        /// <summary>
        /// 加载频道数据
        /// </summary>
        /// <param name="pid">频道Pid</param>
        /// <returns>取得频道list</returns>
        public List<channel> getlistpid(int pid)
        {
            List<channel> l = new List<channel>();//列表频道
            if (list == null)
            {
                list = getchannels();
            }
            // A linear filter that keeps table order. pid 0 yields the four top-level entries, pid
            // 1 yields ids 5 to 11 (seven entries), and pid 5 yields ids 23 to 29.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].pid == pid)
                {
                    l.Add(list[i]);
                }
            }
            return l;
        }
        #endregion

        #region 加载频道
        public channel getchannelbycat(string cat)
        {
            if (list == null)
            {
                list = getchannels();
            }
            // The search starts at index 3, so the first three top-level entries are never
            // matched. The first entry whose filter contains cat is returned, and null when none
            // does.
            for (int i = 3; i < list.Count; i++)
            {
                // A substring test on the filter string. For cat "黑丝", index 3 ("&cat=") and
                // indexes 4 to 6 do not contain it, and index 7 ("&cat=美女,黑丝") does, so channel 8
                // is returned. An empty cat matches at index 3, because IndexOf of an empty string
                // returns 0.
                if (list[i].url.IndexOf(cat) > -1)
                {
                    return list[i];
                }
            }
            return null;


        }
        #endregion

        #region 取得频道数据
        /// <summary>
        /// 取得频道数据
        /// </summary>
        /// <returns>取得频道数据</returns>
        public List<channel> getchannels()
        {
            // Builds a new list on every call, so callers go through the cached list field. An
            // entry whose last argument is 0 is top-level; for the other entries that argument is
            // the pid that getlistpid and loadLeftMenu match. Tag 5 from skinButton1 gets its
            // filter from entry 5 through getdata, while its left menu lists the entries with pid
            // 5.
            return new List<channel>
            {
                new channel(1,"美女图赏","&cats=美女,长发_美女,裙装_美女,冷艳_美女,白裙_美女,性感_美女,妩媚_美女,黑丝_美女,甜美_美女,清纯_美女,白净","",0)
                            ,new channel(2,"怪事品谈","&cats=怪事件,国内_怪事件,国际_怪事件,纵览_怪事件,搞笑","",0)
                           ,new channel(3,"新闻图评","&cats=新闻,国内_新闻,国际_新闻,社会_新闻,军事_新闻","",0)
                           ,new channel(4,"其他内容","&cat=","",0)
                           ,new channel(5,"日韩清纯","&cats=美女,长发_美女,裙装_美女,冷艳_美女,白裙","",1)
                           ,new channel(6,"欧美火辣","&cat=美女,欧美","",1)
                           ,new channel(7,"性感美女","&cats=美女,性感_美女,妩媚","",1)
                           ,new channel(8,"丝袜诱惑","&cat=美女,黑丝","",1)
                           ,new channel(9,"清纯萝莉","&cats=美女,甜美_美女,清纯_美女,白净","",1)
                           ,new channel(10,"明星写真","&cat=美女,白裙","",1)
                            ,new channel(11,"签约模特","&cat=美女,模特","",1)
                           ,new channel(12,"国内囧评","&cat=怪事件,国内","",2)
                           ,new channel(13,"国际雷人","&cat=怪事件,国际","",2)
                           ,new channel(14,"历史纵览","&cat=怪事件,纵览","",2)
                           ,new channel(15,"幽默搞笑","&cat=怪事件,搞笑","",2)
                            ,new channel(16,"国内快讯","&cat=新闻,国内","",3)
                           ,new channel(17,"国外焦点","&cat=新闻,国际","",3)
                           ,new channel(18,"社会百态","&cat=新闻,社会","",3)
                           ,new channel(19,"军事洞察","&cat=新闻,军事","",3)
                            ,new channel(20,"机车地带","&cat=","",4)
                           ,new channel(21,"箱包奢品","&cat=","",4)
                           ,new channel(22,"腕表亨藏","&cat=","",4)
                           ,new channel(23,"性感美女","&cats=美女,性感_美女,妩媚","",5)
                           ,new channel(24,"丝袜诱惑","&cats=美女,黑丝_美女,美腿","",5)
                           ,new channel(25,"清纯萝莉","&cats=美女,甜美_美女,清纯_美女,白净","",5)
                           ,new channel(26,"明星写真","&cat=美女,白净","",5)
                           ,new channel(27,"幽默搞笑","&cat=怪事件,搞笑","",5)
                           ,new channel(28,"社会百态","&cat=新闻,社会","",5)
                            ,new channel(29,"军事洞察","&cat=新闻,军事","",5)
                            };
        }
        #endregion

        #region 面板滚动条
        /// <summary>
        /// 面板滚动条
        /// </summary>
        protected void customScrollbar1_Scroll(object sender, EventArgs e)
        {
            // Handles pending messages before moving the panel. A positive Y given to
            // AutoScrollPosition scrolls the content so that offset Value is at the top of the
            // view.
            Application.DoEvents();
            //显示滚动位置
            pan_main.AutoScrollPosition = new Point(0, customScrollbar1.Value);
            customScrollbar1.Invalidate();
        }
        #endregion

        #region 窗口加载
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            Animate.AnimateWindow(Handle, 100, 0x80000);
            // The wheel is handled on the form, not on pan_main. FrmMain_MouseWheel checks itself
            // whether the pointer lies over pan_main.
            this.MouseWheel += FrmMain_MouseWheel;
            pictureBox1.Image = Properties.Resources.draremex53_38;
            //多线程 加载广告窗口
            Thread thread = new Thread(initGuangao);
            // The thread is STA, as a thread that makes forms must be. Frmright's constructor
            // shows the ad on the main form's thread and never returns, so Application.Run runs
            // no loop here.
            thread.ApartmentState = ApartmentState.STA;
            thread.Name = "initGuangao";
            thread.Start();
        }
        /// <summary>
        /// 线程广告
        /// </summary>
        /// <param name="o"></param>
        private void initGuangao(object o)
        {
            // The thread is started through the ParameterizedThreadStart overload with Start() and
            // no argument, so o is null and is not read.
            Application.Run(new Frmright());

        }
        /// <summary>
        /// 线程广告
        /// </summary>
        /// <param name="o"></param>
        private void initGuangaot(object o)
        {
            // Same shape as initGuangao, but runs FrmCenter as the thread's main form.
            Application.Run(new FrmCenter());

        }
        #endregion

        #region 加载左侧菜单
        /// <summary>
        /// 加载左侧菜单
        /// </summary>
        /// <param name="pid">取得相应的菜单大类ID</param>
        public void loadLeftMenu(int pid)
        {
            // Reuses left buttons by position. Every leftbtn is hidden first; then, for each
            // channel i, the i-th child is rebound, or a new button is created at y = i * 52 when
            // there are not that many children. Going from pid 1 (7 entries) to pid 2 (4 entries)
            // shows buttons 0 to 3 and leaves 4 to 6 hidden. The count test treats every child of
            // pan_left_top as a button slot.
            List<channel> l = getlistpid(pid);
            //所有隐藏
            foreach(Control c in pan_left_top.Controls)
            {
                leftbtn leftbtn = c as leftbtn;
                if(leftbtn!=null)
                {
                    leftbtn.Visible = false;
                }

            }
            for (int i = 0; i < l.Count; i++)
            {
                if (pan_left_top.Controls.Count <= i)
                {
                    leftbtn pp = new leftbtn();
                    pp.Caption = l[i].name;
                    pp.font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
                    pp.lbllocation = new System.Drawing.Point(41, 19);
                    pp.lblsize = new System.Drawing.Size(53, 12);
                    pp.Location = new System.Drawing.Point(0, i * 52);
                    pp.Name = "leftbtn" + i;
                    // leftbtn1_Click reads this id back and passes it to getdata to get the
                    // sub-channel's filter.
                    pp.Tag = l[i].id;
                    pp.pic = null;
                    pp.Click += new System.EventHandler(this.leftbtn1_Click);
                    pp.piclocation = new System.Drawing.Point(10, 13);
                    pp.picsize = new System.Drawing.Size(24, 24);
                    pp.Size = new System.Drawing.Size(120, 52);
                    pan_left_top.Controls.Add(pp);
                    
                }
                else
                {
                    leftbtn pp = pan_left_top.Controls[i] as leftbtn;
                    pp.Caption = l[i].name;
                    // Resetting to NormalImage clears the highlight that leftbtn1_Click gave a
                    // button under an earlier group.
                    pp.BackgroundImage = pp.NormalImage;
                    pp.Name = "leftbtn" + i;
                    pp.Tag = l[i].id;
                    pp.Visible = true;
                }
            }
            
        }
        /// <summary>
        /// 加载网络菜单
        /// </summary>
        private void leftbtn1_Click(object sender, EventArgs e)
        {
            leftbtn btn = sender as leftbtn;
            if (btn != null)
            {
                //所有皮肤
                foreach (Control c in pan_left_top.Controls)
                {
                    leftbtn leftbtn = c as leftbtn;
                    if (leftbtn != null)
                    {
                        // Every left button gets the normal background first, so only the clicked
                        // one keeps the highlighted image.
                        leftbtn.BackgroundImage = Properties.Resources.bgs;
                        leftbtn.Refresh();
                    }

                }
                //选择皮肤
                btn.BackgroundImage = Properties.Resources.bg2;
                btn.Refresh();
                //隐藏图片
                for (int i = 0; i < pan_main.Controls.Count; i++)
                {
                    // Tiles are hidden and their images dropped, but the controls stay in
                    // pan_main, because loadpic rebinds them by index instead of creating new
                    // ones.
                    picmain xx = pan_main.Controls[i] as picmain;
                    if (xx != null)
                    {
                        xx.Visible = false;
                        xx.Img = null;
                    }
                }
                where = getdata(Convert.ToInt32(btn.Tag));
                page = 1;
                hot_list = 0;
                title = "";
                initscroll();
                pan_main.AutoScrollPosition = new Point(0, 0);
                // The current where is handed over as the work item's state, so loadpic works on
                // the filter chosen by this click even if where changes while it is queued.
                ThreadPool.QueueUserWorkItem(new WaitCallback(loadpic), where);
            }
        }

        #endregion

        #region 鼠标滚轮
        /// <summary>
        /// 鼠标滚轮滚动主面板，到底部时加载下一页
        /// </summary>
        private void FrmMain_MouseWheel(object sender, MouseEventArgs e)
        {
            Application.DoEvents();
            Point p = new Point(e.X, e.Y);
            // e.X and e.Y are relative to the form, so shifting by the form's Location gives a
            // point that is compared with pan_main's display rectangle in screen coordinates.
            p.Offset(Location.X, Location.Y);
            if (pan_main != null)
            {
                if (pan_main.RectangleToScreen(pan_main.DisplayRectangle).Contains(p))
                {
                    // Half the wheel delta is scrolled: one notch down has Delta -120, so from
                    // offset 300 the view moves to 360. A positive Y given to AutoScrollPosition
                    // is an offset from the top.
                    pan_main.AutoScrollPosition = new Point(0, pan_main.VerticalScroll.Value - e.Delta / 2);
                    // Keeps the custom scrollbar's thumb in step with the panel's real scroll
                    // offset.
                    customScrollbar1.Value = pan_main.VerticalScroll.Value;
                    // The bottom counts as reached when the scrolled offset plus the visible
                    // height meets the content height. Every wheel event there queues another page
                    // load; the loads run one at a time, since each reads and advances page,
                    // sizedown and the cache list.
                    if (pan_main.VerticalScroll.Maximum <= pan_main.VerticalScroll.Value + pan_main.Height)
                    {
                        Application.DoEvents();
                        // initscroll runs first, so the scrollbar's range covers the tiles added
                        // so far before more are queued.
                        initscroll();
                        ThreadPool.QueueUserWorkItem(delegate (object w) { lock (scrolllock) { loadscroll(w); } }, where);
                    }
                }
            }
        }
        #endregion

        #region 加载右侧推荐内容
        /// <summary>
        /// 加载右侧推荐内容
        /// </summary>
        private void loadright()
        {
            // The recommendation list is requested only while Util.Tuijian is null, with arguments
            // 1 and 20. After one success the same data is reused on every resize. If the request
            // gives null, the column keeps whatever it already shows.
            if (Util.Tuijian == null)
            {
                Util.Tuijian = network.gettuijian(1, 20);
            }
            if (Util.Tuijian != null)
            {
                // Each resize rebuilds the column, so the tiles of the previous build go first.
                while (pan_right_middle.Controls.Count > 0)
                {
                    pan_right_middle.Controls[0].Dispose();
                }
                for (int i = 0; i < Util.Tuijian.data.Count; i++)
                {
                    PictureBox pic = new PictureBox();
                    pic.BackColor = System.Drawing.Color.White;
                    // The image is fetched in the background while the tile is added at once with
                    // a white background.
                    pic.LoadAsync(Util.Tuijian.data[i].pic_url);
                    // Tiles are 139 pixels high and placed 144 apart, so tile i starts at y = 144
                    // * i. The scroll buttons below move the whole column in steps of 149.
                    pic.Location = new System.Drawing.Point(0, 144 * i);
                    pic.Name = "pictureBox" + i;
                    pic.Size = new System.Drawing.Size(97, 139);
                    pic.TabIndex = i;
                    // Index into Util.Tuijian.data, which pics_Click reads back to find the
                    // clicked entry.
                    pic.Tag = i;
                    pic.Cursor = Cursors.Hand;
                    pic.Click += pics_Click;
                    pan_right_middle.Controls.Add(pic);
                }
            }
        }

        private void pics_Click(object sender, EventArgs e)
        {
            int id;
            PictureBox pic = sender as PictureBox;
            if (pic != null)
            {
                id = Convert.ToInt32(pic.Tag);
                // A non-empty click_url opens only an absolute http or https address in the
                // system's default handler; any other value does nothing. A null click_url also
                // takes this branch and fails Uri.TryCreate, so nothing opens.
                if (Util.Tuijian.data[id].click_url != "")
                {
                    Uri clickUri;
                    if (Uri.TryCreate(Util.Tuijian.data[id].click_url, UriKind.Absolute, out clickUri)
                        && (clickUri.Scheme == Uri.UriSchemeHttp || clickUri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start(clickUri.AbsoluteUri);
                    }
                }
                else
                {
                    channel c = getchannelbycat(Util.Tuijian.data[id].cat);
                    MainParam mp = new MainParam();
                    mp.index = id;
                    // A cat that matches no channel still opens the album, with no channel.
                    mp.name = c == null ? null : c.name;
                    mp.page = 1;
                    mp.title = c == null ? null : c.url;
                    // hot 4 is a mode that no list load in this form uses, so it sets this open
                    // apart from tiles opened from the grid, which carry 0, 1 or 2.
                    mp.hot = 4;
                    FrmDetil frmDetil = new FrmDetil(this, Util.Tuijian.data[id].album_id, mp);
                    // The detail form opens at this form's position and with its window state, and
                    // then this form is hidden instead of closed.
                    frmDetil.Left = Left;
                    frmDetil.Top = Top;
                    frmDetil.WindowState = WindowState;
                    frmDetil.Show();
                    Hide();
                }
            }
        }
        #endregion

        #region 定义委托
        /// <summary>
        /// Matches upmain's parameters, so loadpic and loadscroll can marshal a tile update to the
        /// form's thread with Invoke.
        /// </summary>
        private delegate void addmain(picmain box, string url, Size size, MainParam param, string num, string str, Point point);
        /// <summary>
        /// Matches returnpic, for adding a newly built tile on the form's thread with BeginInvoke.
        /// </summary>
        private delegate void addpic(picmain pic);
        #endregion

        #region 控制主面板更新
        private void returnpic(picmain pic)
        {
            // Runs on the form's thread through BeginInvoke. Any exception from Add is discarded,
            // so that tile is left out and later posts still run.
            if (pan_main != null && pic != null)
            {
                try
                {
                    pan_main.Controls.Add(pic);
                }
                catch
                {

                }
            }

        }
        #endregion

        #region 加载图片

        /// <summary>
        ///  加载图片
        /// </summary>
        private void loadpic(object o)
        {
            // Shared cache of fetched pages, created empty on first use; loadscroll adds to it on
            // the assumption that this has already happened.
            if (Util.MainJson == null)
            {
                Util.MainJson = new List<listPanel>();
            }
            jsonlist d = null;
            string str = o.ToString();
            // The lookup takes page 1, the filter, the mode and the title, the same values that
            // each new cache entry below records as Page, Name, list_hot and title.
            listPanel l = Util.getlistpanel(1, str, hot_list, title);
            if (l != null)
            {
                d = l.list;
            }
            if (hot_list == 0)
            {
                if (l == null)
                {
                    // Cache miss in mode 0: a null result or a result with null data ends the
                    // load, and the grid stays hidden as the caller left it. A result with data is
                    // stored before layout.
                    d = network.GetMain(1, str, pagecount);
                    if (d == null)
                    {
                        return;
                    }
                    if (d.data == null)
                    {
                        return;
                    }
                    listPanel lp = new listPanel();
                    lp.list = d;
                    lp.Name = str;
                    lp.title = title;
                    lp.list_hot = hot_list;
                    lp.Page = 1;
                    Util.MainJson.Add(lp);
                }
                if (Util.MainJson.Count <= 0)
                {
                    // Reads the file that FrmMain_FormClosing writes in the startup folder and
                    // replaces the cache list with its parsed contents, but only while the list is
                    // empty.
                    string a = filetext.readtext(Application.StartupPath + "/draremex.dll");
                    if (a != "")
                    {
                        Util.MainJson = JsonMapper.ToObject<List<listPanel>>(a);
                    }
                }
            }
            if (hot_list == 1)
            {
                if (l == null)
                {
                    d = network.GetZui(1, str, pagecount);
                    if (d == null)
                    {
                        return;
                    }
                    if (d.data == null)
                    {
                        return;
                    }
                    listPanel lp = new listPanel();
                    lp.list = d;
                    lp.Name = str;
                    lp.title = title;
                    lp.list_hot = hot_list;
                    lp.Page = 1;
                    Util.MainJson.Add(lp);
                }
            }
            if (hot_list == 2)
            {
                if (l == null)
                {
                    // The search request takes page, count and title, and not the filter. The
                    // entry is still stored under the filter as its Name.
                    d = network.GetSou(1, pagecount, title);
                    if (d == null)
                    {
                        return;
                    }
                    if (d.data == null)
                    {
                        return;
                    }
                    listPanel lp = new listPanel();
                    lp.list = d;
                    lp.Name = str;
                    lp.Page = 1;
                    lp.title = title;
                    lp.list_hot = hot_list;
                    Util.MainJson.Add(lp);
                }
            }
            // At this point d holds the cached page after a hit, or the page fetched by the branch
            // for the current mode.
            if (d == null)
            {
                return;
            }
            if (d.data == null)
            {
                return;
            }
            // Layout constants: a 2-pixel left margin and top margin, an 8-pixel gap, and
            // 200-pixel columns, so each column slot is 208 pixels wide.
            int h = 2;
            int v = 2;
            int space = 8;
            int picwidth = 200;
            int currend = pan_main.Width;
            if (currend > (picwidth + space))
            {
                List<data> dd = d.data;
                // Integer division gives the column count. With pan_main 1072 wide, (1072 - 2) /
                // 208 = 5 columns. sizedown is rebuilt here with one entry per column, starting at
                // 0, and loadscroll continues from it.
                int num = (currend - h) / (picwidth + space);
                sizedown = new int[num];//保留每一列 距离
                for (int i = 0; i < sizedown.Length; i++)
                {
                    sizedown[i] = 0;
                }
                //分配数量
                if (dd != null)
                {
                    //显示数量
                    for (int i = 0; i < dd.Count; i++)
                    {
                        //创建pic
                        try
                        {
                            // An exception for one item is caught below, and the loop goes on with
                            // the next item.
                            data picdata = dd[i];
                            if (picdata.url == "")
                            {
                                // A skipped item leaves no tile, but later items are still matched
                                // to pan_main.Controls by their list index i.
                                continue;
                            }
                            string filename = Application.StartupPath + "/pic/" + picdata.url.Replace("http://", "").Replace("/", "");
                            if (picdata.d == 1)
                            {
                                // Items flagged with d equal to 1 get their image address from
                                // network.geturl before the tile is bound.
                                picdata.url = network.geturl(picdata._id, -1);
                            }
                            // The scrollbar belongs to the form's thread.
                            Invoke(new MethodInvoker(initscroll));
                            Point p;
                            if (i < num)
                            {
                                // The first num items form the top row at x = 2 + i * 208, and
                                // each column's bottom starts at that item's h200 height.
                                p = new Point(h + i * (picwidth + space), v);
                                sizedown[i] = dd[i].h200;
                            } else
                            {
                                // n[0] is used as the column index and n[1] as that column's
                                // bottom. With bottoms 300, 250, 320, 280 and 260, column 1 is
                                // chosen: x = 2 + 208 = 210 and y = 250 + 8 + 2 = 260, and its
                                // bottom becomes 250 + h200 + 8. The scrollbar value is subtracted
                                // because a child's location in a scrolled panel is measured from
                                // the visible top.
                                int[] n = Util.MinOfList(sizedown);
                                //上一个panel距离
                                p = new Point(h + n[0] * (picwidth + space), n[1]+ space + v-customScrollbar1.Value);
                                sizedown[n[0]] = sizedown[n[0]] + dd[i].h200 + space;
                            }
                            // There is one tile slot per list index: slot i is created when
                            // pan_main has no more than i children and is reused otherwise. New
                            // tiles are posted with BeginInvoke, so the count seen here grows only
                            // after the form's thread has run those posts.
                            if (pan_main.Controls.Count <= i)
                            {
                                picmain pic = new picmain();//显示主面板，每次更新panel
                                pic.Size = new Size(picwidth, dd[i].h200);
                                pic.Url = picdata.url;
                                MainParam mp = new MainParam();
                                mp.index = i;
                                mp.name = str;
                                mp.page = 1;
                                mp.title = title;
                                mp.hot = hot_list;
                                // The MainParam carries index, filter, page, title and mode, which
                                // pic_MouseClick passes to FrmDetil.
                                pic.Tag = mp;
                                // The size value followed by "P", so 12 shows as "12P".
                                pic.num = picdata.size + "P";
                                pic.Str = picdata.title;
                                pic.Location = p;
                                pic.Cursor = Cursors.Hand;
                                pic.MouseClick += new System.Windows.Forms.MouseEventHandler(pic_MouseClick);
                                if (pan_main.InvokeRequired)
                                {
                                    addpic f = new addpic(returnpic);
                                    // BeginInvoke does not wait, so the loop can go on building
                                    // tiles while earlier ones are still being added on the form's
                                    // thread.
                                    BeginInvoke(f, new object[] { pic });
                                }
                                else
                                {
                                    pan_main.Controls.Add(pic);
                                }
                            }
                            else
                            {
                                picmain p1 = pan_main.Controls[i] as picmain;
                                if (p1 != null)
                                {
                                    MainParam mp = new MainParam();
                                    mp.index = i;
                                    mp.name = str;
                                    mp.page = 1;
                                    mp.title = title;
                                    mp.hot = hot_list;
                                    if (p1.InvokeRequired)
                                    {
                                        addmain ad = new addmain(upmain);
                                        // Invoke waits until upmain has rebound the tile on the
                                        // form's thread, and upmain also makes it visible again.
                                        Invoke(ad, new object[] { p1, picdata.url,new Size(picwidth,dd[i].h200),mp,picdata.size+"P",picdata.title ,p});
                                    }
                                    else
                                    {
                                        p1.Url = picdata.url;
                                        p1.Size = new Size(picwidth, dd[i].h200);
                                        p1.Tag = mp;
                                        p1.num = picdata.size + "P";
                                        p1.Str = picdata.title;
                                        p1.Visible = true;
                                        p1.Top = p.Y;
                                        p1.Left=p.X;
                                    }
                                }

                            }
                        }
                        catch (Exception)
                        {

                        }
                    }

                }
            }
        }

        private void pic_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the detail view; other buttons are ignored.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                picmain pp = sender as picmain;
                if (pp == null)
                {
                    return;
                }
                try
                {
                    MainParam mp = pp.Tag as MainParam;
                    if (mp != null)
                    {
                        // The tile's MainParam tells the detail form which list, page and index
                        // the click came from. Any exception while opening is discarded and this
                        // form stays shown.
                        FrmDetil frmDetil = new FrmDetil(this, mp);
                        frmDetil.Left = Left;
                        frmDetil.Top = Top;
                        frmDetil.WindowState = WindowState;
                        frmDetil.Show();
                        Hide();
                    }
                }
                catch (Exception)
                {


                }
            }
        }
        /// <summary>
        /// 图片鼠标移动
        /// </summary>
        private void pic_MouseMove(object sender, MouseEventArgs e)
        {


        }
        #endregion

        #region 多线程加载
        /// <summary>
        /// 多线程加载
        /// </summary>
        private void loadscroll(object o)
        {
            // The page is advanced before the fetch, and pp keeps this load's number fixed. When
            // the fetch fails and the method returns, page stays advanced, so the next scroll load
            // asks for the page after it.
            page = page + 1;//页数加1
            int pp = page;
            string str = o.ToString();
            jsonlist d = null;
            // Looks up this page in the cache with the current filter, mode and title before any
            // request is made.
            listPanel l = Util.getlistpanel(pp, str, hot_list, title);
            if (l != null)
            {
                d = l.list;
            }
            if (hot_list == 0)
            {
                if (d == null)
                {
                    d = network.GetMain(pp, str, pagecount);
                    if (d == null)
                    {
                        return;
                    }
                    if (d.data == null)
                    {
                        return;
                    }
                    listPanel lp = new listPanel();
                    lp.list = d;
                    lp.Name = str;
                    lp.title = title;
                    lp.list_hot = hot_list;
                    lp.Page = pp;
                    // Adds to Util.MainJson without creating it, so a loadpic must already have
                    // run.
                    Util.MainJson.Add(lp);
                }

            }
            if (hot_list == 1)
            {
                if (l == null)
                {
                    d = network.GetZui(pp, str, pagecount);
                    if (d == null)
                    {
                        return;
                    }
                    if (d.data == null)
                    {
                        return;
                    }
                    listPanel lp = new listPanel();
                    lp.list = d;
                    lp.Name = str;
                    lp.title = title;
                    lp.list_hot = hot_list;
                    lp.Page = pp;
                    Util.MainJson.Add(lp);
                }
            }
            if (hot_list == 2)
            {
                if (l == null)
                {
                    d = network.GetSou(pp, pagecount, title);
                    if (d == null)
                    {
                        return;
                    }
                    if (d.data == null)
                    {
                        return;
                    }
                    listPanel lp = new listPanel();
                    lp.list = d;
                    lp.Name = str;
                    lp.title = title;
                    lp.list_hot = hot_list;
                    lp.Page = pp;
                    Util.MainJson.Add(lp);
                }
            }
            if (d == null)
            {
                return;
            }
            if (d.data == null)
            {
                return;
            }
            int horizontal = 2;
            int vertical = 2;
            int space = 8;
            int picwidth = 200;
            int currend = pan_main.Width;
            if (currend > (picwidth + space))
            {
                List<data> dd = d.data;
                int num = (currend - horizontal) / (picwidth + space);
                for (int i = 0; i < dd.Count; i++)
                {
                    data picdata = dd[i];
                    if (picdata.url == "")
                    {
                        continue;
                    }
                    string filename = Application.StartupPath + "/pic/" + picdata.url.Replace("http://", "");
                    if (picdata.d == 1)
                    {
                        picdata.url = network.geturl(picdata._id, -1);
                    }
                    Point p;
                    // Every item of a later page goes to the shortest column, starting from the
                    // bottoms that loadpic and earlier scroll loads left in sizedown.
                    int[] n = Util.MinOfList(sizedown);
                    //上一个panel距离
                    p = new Point(horizontal + n[0] * (picwidth + space), n[1] + space + vertical-customScrollbar1.Value);
                    sizedown[n[0]] = sizedown[n[0]] + dd[i].h200 + space;
                    // Control slot for item i is i + pp * pagecount. With pagecount 60, page 2
                    // starts at slot 120 and page 3 at slot 180. A new tile is created only when
                    // pan_main has no more than that many children; otherwise the existing one is
                    // rebound through upmain.
                    if (pan_main.Controls.Count <= i + pp * pagecount)
                    {
                        picmain pic = new picmain();//显示主面板，每次更新panel
                        pic.Top = p.Y;
                        pic.Left = p.X;
                        pic.Url = picdata.url;
                        MainParam mp = new MainParam();
                        mp.index = i;
                        mp.name = str;
                        // The real page number is recorded, so the detail form opened from this
                        // tile knows the page as well as the index within it.
                        mp.page = pp;
                        mp.title = title;
                        mp.hot = hot_list;
                        pic.Tag = mp;
                        pic.num = picdata.size + "P";
                        pic.Str = picdata.title;
                        pic.Size = new Size(picwidth, dd[i].h200);
                        pic.MouseClick += new System.Windows.Forms.MouseEventHandler(pic_MouseClick);
                        pic.Cursor = Cursors.Hand;
                        if (pan_main.InvokeRequired)
                        {
                            addpic f = new addpic(returnpic);
                            BeginInvoke(f, new object[] { pic });
                        }
                        else
                        {
                            pan_main.Controls.Add(pic);
                        }
                    }
                    else
                    {
                        picmain p1 = pan_main.Controls[i + pp * pagecount] as picmain;
                        if (p1 != null)
                        {
                            MainParam mp = new MainParam();
                            mp.index = i;
                            mp.name = str;
                            mp.page = pp;
                            mp.hot =hot_list;
                            mp.title = title;
                            if (p1.InvokeRequired)
                            {
                                addmain ad = new addmain(upmain);
                                Invoke(ad, new object[] { p1, picdata.url, new Size(picwidth, dd[i].h200), mp, picdata.size + "P", picdata.title, p });
                            }
                            else
                            {
                                p1.Url = picdata.url;
                                p1.Size = new Size(picwidth, dd[i].h200);
                                p1.Tag = mp;
                                p1.num = picdata.size + "P";
                                p1.Str = picdata.title;
                                p1.Visible = true;
                                p1.Top = p.Y;
                                p1.Left = p.X;
                            }
                        }
                    }

                }

            }
        }
        /// <summary>
        /// 跟新pic
        /// </summary>
        /// <param name="box"></param>
        /// <param name="url"></param>
        /// <param name="size"></param>
        /// <param name="param"></param>
        /// <param name="num"></param>
        /// <param name="str"></param>
        /// <param name="point"></param>
        private void upmain(picmain box, string url, Size size, MainParam param, string num, string str,Point point)
        {
            // Runs on the form's thread through Invoke from loadpic or loadscroll. The tile is
            // made visible first, then rebound and moved to the position that the column layout
            // computed.
            box.Visible = true;
            box.Url = url;
            box.Size = size;
            box.Tag = param;
            box.num = num;
            box.Str = str;
            box.Location = point;
        }
        #endregion

        #region 标签操作函数 
        /// <summary>
        /// MouseLeave事件
        /// </summary>
        private void skinButton2_MouseLeave(object sender, EventArgs e)
        {
            SkinButton b = sender as SkinButton;
            // Shared hover handlers for the five top buttons: entering turns the caption SteelBlue
            // and leaving turns it white, including on the button that loadgroup marked. The cast
            // is used without a null check, so these handlers suit only SkinButton senders.
            b.ForeColor = Color.White;
            b.Refresh();
        }
        /// <summary>
        /// MouseEnter事件
        /// </summary>
        private void skinButton2_MouseEnter(object sender, EventArgs e)
        {
            SkinButton b = sender as SkinButton;
            b.ForeColor = Color.SteelBlue;
            b.Refresh();
        }
        /// <summary>
        /// MouseHover 事件
        /// </summary>
        private void skinButton2_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// MouseMove事件
        /// </summary>
        private void skinButton2_MouseMove(object sender, MouseEventArgs e)
        {


        }
        #endregion

        #region 主界面 大小变化事件
        /// <summary>
        /// 主界面 大小变化事件
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // The handler is attached at the end of InitializeComponent, after ClientSize is set,
            // so its first run comes after init has created pan_main. The left and right columns
            // keep fixed widths of 119 and 117, and the centre gets the rest: a form 1280 wide
            // gives pan_main_p 1044 and pan_main 1072.
            pan_left.Size = new System.Drawing.Size(119, Height - 56);
            pan_left.Location = new System.Drawing.Point(1, 55);
            pan_right.Location = new System.Drawing.Point(Width - 118, 55);
            pan_right.Size = new System.Drawing.Size(117, Height - 56);
            pan_main_p.Size = new System.Drawing.Size(Width - pan_left.Width - pan_right.Width, Height - 56);
            pan_right_middle.Size = new System.Drawing.Size(100, Height - 105 - 30);
            // The down button sits 55 pixels below the top of the middle column's height, so it
            // moves with the column when the form changes height.
            btn_down.Location = new System.Drawing.Point(10, pan_right_middle.Height + 20 + 10 + 25);
            pan_sou.Location = new System.Drawing.Point(Width - pan_sou.Width - pan_right.Width, 0);
            pan_left_down.Location = new Point(0, pan_left.Height - pan_left_down.Height);
            pan_main.Size = new Size(pan_main_p.Width + 28, pan_main_p.Height - 1);
            pan_main.BringToFront();
            // A resize restarts the grid at page 1 with a new column count. The right column is
            // rebuilt, the tiles are hidden, and the view returns to the top before the reload.
            page = 1;//加载数据后页数清零
            loadright();
            for (int i = 0; i < pan_main.Controls.Count; i++)
            {
                picmain xx = pan_main.Controls[i] as picmain;
                if (xx != null)
                {
                    xx.Visible = false;
                }
            }
            pan_main.AutoScrollPosition = new Point(0, 0);
            initscroll();
            // Rebuilds the left menu for the current top-level group held in tag.
            loadLeftMenu(tag);
            // Without a connection no load is queued; a message label is added to pan_main, which
            // also fires ControlAdded and initscroll.
            if (Util.IsConnected())
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(loadpic), where);
            }
            else
            {
                System.Windows.Forms.Label l = new Label();
                l.Text = "网络链接失败！";
                l.Location = new Point(10,10);
                pan_main.Controls.Add(l);

            }
        }
        #endregion

        #region 重置滚动面板
        /// <summary>
        /// 重置滚动面板
        /// </summary>
        public void initscroll()
        {
            customScrollbar1.Minimum = 0;
            // The range is the full content height of pan_main, which grows as tiles are added.
            customScrollbar1.Maximum = pan_main.DisplayRectangle.Height;
            // Uses the scrollbar height from the previous call, because Size is set only at the
            // end. With content 2000, bar height 627 and panel height 623, LargeChange is 2000 /
            // 627 + 623 = 3 + 623 = 626.
            customScrollbar1.LargeChange = customScrollbar1.Maximum / customScrollbar1.Height + pan_main.Height;
            customScrollbar1.SmallChange = 3;
            // Reading AutoScrollPosition gives a negative Y when scrolled down, so the absolute
            // value turns it back into the offset that the scrollbar uses.
            customScrollbar1.Value = Math.Abs(pan_main.AutoScrollPosition.Y);
            // The bar is placed 30 pixels in from the right edge of pan_main, measured from the
            // left column, and just below the 55-pixel header.
            customScrollbar1.Location = new Point(pan_left.Width + pan_main.Width - 30, 54);
            customScrollbar1.Size = new Size(7, Height - 53);
        }
        #endregion

        #region 登录按钮
        /// <summary>
        /// 登录按钮
        /// </summary>
        private void skinButton6_Click_1(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal login form. The designer creates this button
            // hidden.
            FrmLogin l = new FrmLogin();
            l.Show();

        }
        #endregion

        #region skinButton2按钮
        /// <summary>
        /// skinButton2按钮
        /// </summary>
        private void skinButton2_Click_1(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Choosing a top group leaves search and hot mode, so loadgroup always loads the main
            // list for the new filter.
            hot_list = 0;
            title = "";
            SkinButton s = sender as SkinButton;
            if (s != null)
            {
                // Designer tags map the top buttons to top-level ids: skinButton1 "5", skinButton2
                // "1", skinButton3 "2", skinButton5 "3", skinButton4 "4". loadgroup's switch relies
                // on these pairs.
                this.loadgroup(Convert.ToInt32(s.Tag));
            }
        }

        public void loadgroup(int tag)
        {
            // Same reset as the other list switches: tiles are hidden with their images dropped,
            // and the view and scrollbar return to the top before the new load.
            for (int i = 0; i < pan_main.Controls.Count; i++)
            {
                picmain xx = pan_main.Controls[i] as picmain;
                if (xx != null)
                {
                    xx.Visible = false;
                    xx.Img = null;
                }
            }
            pan_main.AutoScrollPosition = new Point(0, 0);
            initscroll();
            // initskin clears every top button's highlight, and the switch then marks only the
            // chosen one. A tag outside 1 to 5 leaves none marked.
            initskin();
            switch (tag)
            {
                case 1://初始化美女图
                    skinButton2.flag = false;
                    skinButton2.ForeColor = Color.SteelBlue;
                    skinButton2.BackgroundImage = Properties.Resources._007网友上传2;
                    break;
                case 2://怪事品谈2
                    skinButton3.flag = false;
                    skinButton3.ForeColor = Color.SteelBlue;
                    skinButton3.BackgroundImage = Properties.Resources._007网友上传2;
                    break;
                case 3://新闻图评5
                    skinButton5.flag = false;
                    skinButton5.ForeColor = Color.SteelBlue;
                    skinButton5.BackgroundImage = Properties.Resources._007网友上传2;
                    break;
                case 4://其他内容8
                    skinButton4.flag = false;
                    skinButton4.ForeColor = Color.SteelBlue;
                    skinButton4.BackgroundImage = Properties.Resources._007网友上传2;
                    break;
                case 5:
                    skinButton1.flag = false;
                    skinButton1.ForeColor = Color.SteelBlue;
                    skinButton1.BackgroundImage = Properties.Resources._007网友上传2;
                    break;

            }
            page = 1;
            this.tag = tag;
            where = getdata(tag);
            loadLeftMenu(tag);
            ThreadPool.QueueUserWorkItem(new WaitCallback(loadpic), where);

        }
        #endregion

        #region 关闭处理
        /// <summary>
        /// 关闭处理
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //动画效果隐藏
            Animate.AnimateWindow(Handle, 2000, 0xB0000);
            // The cache of pages is saved as JSON to the file that loadpic reads back when its
            // cache list is empty, and then the picture folder is pruned. FileSize's result is not
            // used here.
            if (Util.MainJson != null)
            {
                string str = JsonMapper.ToJson(Util.MainJson);
                filetext.createtext(Application.StartupPath + "/draremex.dll", str);

                string filename =
                    Application.StartupPath + "/pic";
                FileSize(filename);
            }
            // Ending the whole process also ends the threads still at work, such as the ad thread
            // that initGuangao started and the pool threads loading pictures.
            Environment.Exit(0);//可避免 广告页关闭后主页关闭报错问题
        }
        /// <summary>
        /// 取得文件夹大小并删除七天前的文件
        /// 返回：文件和文件夹大小
        /// </summary>
        /// <param name="filePath">文件夹路径</param>
        public static long FileSize(string filePath)
        {
            //判断给定的路径是否存在,如果不存在则退出
            long sumLength = 0;
            // A path that is neither an existing file nor an existing directory yields 0.
            // Directories are walked recursively, and only files are deleted, never the
            // directories.
            if (!File.Exists(filePath))
            {
                if (!Directory.Exists(filePath))
                {
                    return sumLength;
                }
                string[] path = Directory.GetFileSystemEntries(filePath);
                foreach (string p in path)
                {
                    sumLength += FileSize(p);
                }
            }
            else//如果存在则判断其文件类型
            {
                FileInfo TempFileInfo = new FileInfo(filePath);
                //删除最后更新时间为七天前的文件
                if ((DateTime.Now - TempFileInfo.LastWriteTime).TotalDays > 7)
                {
                    try
                    {
                        TempFileInfo.Delete();
                    }
                    catch (Exception)
                    {
                        // 略过:不允许访问拒绝访问
                    }
                }
                // The file's length is returned whether or not it was deleted, so the total counts
                // deleted files too.
                return TempFileInfo.Length;
            }
            return sumLength;
        }
        #endregion

        #region 使右侧编辑图片向上滚动一张图片的高
        /// <summary>
        /// 使右侧编辑图片向上滚动一张图片的高
        /// </summary>
        private void skinButton8_Click(object sender, EventArgs e)
        {
            if (pan_right_middle.Controls.Count == 0)
            {
                return;
            }
            System.Drawing.Point p = pan_right_middle.Controls[0].Location;
            // Moves the column down by one step of 149 pixels only while the first tile sits at
            // least 10 pixels above the top. At y = 0 nothing moves.
            if (p.Y <= -10)
            {
                foreach (Control c in pan_right_middle.Controls)
                {
                    c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + 149);
                }
            }
        }
        //使右侧编辑图片向下滚动一张图片的高
        private void btn_down_Click(object sender, EventArgs e)
        {
            if (pan_right_middle.Controls.Count == 0)
            {
                return;
            }
            Point p = pan_right_middle.Controls[pan_right_middle.Controls.Count - 1].Location;
            // Moves the column up by 149 pixels only while the bottom of the last tile, its Y plus
            // 139, lies below the panel's lower edge.
            if (p.Y + 139 > pan_right_middle.Height)
            {
                foreach (Control c in pan_right_middle.Controls)
                {
                    c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y - 149);
                }
            }
        }
        private void skinButton12_Click(object sender, EventArgs e)
        {
            int num;
            if (pan_right_middle.Controls.Count == 0)
            {
                return;
            }
            Point p = pan_right_middle.Controls[0].Location;
            // Counts how many whole 149-pixel steps the first tile lies above the top and shifts
            // everything back by that many. A first tile at -298 gives num 2 and moves back to 0;
            // a tile at or below the top gives 0 and nothing moves.
            num = -p.Y / 149;
            foreach (Control c in pan_right_middle.Controls)
            {
                c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + num * (149));
            }
        }
        #endregion

        #region 标签鼠标移入 移出
        private void label3_MouseEnter(object sender, EventArgs e)
        {
            Label s = sender as Label;
            if (s != null)
            {
                // The label grows from 9 to 10 point and moves 2 pixels up and left; MouseLeave
                // undoes both. The position stays put only while every enter is followed by a
                // leave.
                s.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
                s.Location = new Point(s.Location.X - 2, s.Location.Y - 2);

            }
        }

        private void label3_MouseLeave(object sender, EventArgs e)
        {
            Label s = sender as Label;
            if (s != null)
            {
                s.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
                s.Location = new Point(s.Location.X + 2, s.Location.Y + 2);

            }
        }

        //刷新
        private void label3_Click(object sender, EventArgs e)
        {
            pan_main.AutoScrollPosition = new Point(0, 0);
            // Refresh goes back to the main list for the current filter and drops any search text
            // before reloading page 1.
            hot_list = 0;
            title = "";
            for (int i = 0; i < pan_main.Controls.Count; i++)
            {
                picmain xx = pan_main.Controls[i] as picmain;
                if (xx != null)
                {
                    xx.Visible = false;
                    xx.Img = null;
                }
            }
            initscroll();
            ThreadPool.QueueUserWorkItem(new WaitCallback(loadpic), where);
        }

        private void label1_Click(object sender, EventArgs e)
        {
            pan_main.AutoScrollPosition = new Point(0, 0);
            title = "";
            // Mode 1 makes loadpic use network.GetZui for the same filter, with the search text
            // cleared.
            hot_list = 1;
            for (int i = 0; i < pan_main.Controls.Count; i++)
            {
                picmain xx = pan_main.Controls[i] as picmain;
                if (xx != null)
                {
                    xx.Visible = false;
                    xx.Img = null;
                }
            }
            initscroll();
            ThreadPool.QueueUserWorkItem(new WaitCallback(loadpic), where);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtsou_KeyUp(object sender, KeyEventArgs e)
        {

            // Only Enter starts a search. The box's text, up to the 32-character MaxLength set in
            // the designer, becomes the search title, and an empty box still searches with an
            // empty title.
            if (e.KeyCode == Keys.Enter)
            {
                title = txtsou.Text;
                hot_list = 2;
                pan_main.AutoScrollPosition = new Point(0, 0);
                for (int i = 0; i < pan_main.Controls.Count; i++)
                {
                    picmain xx = pan_main.Controls[i] as picmain;
                    if (xx != null)
                    {
                        xx.Visible = false;
                        xx.Img = null;
                    }
                }
                initscroll();
                ThreadPool.QueueUserWorkItem(new WaitCallback(loadpic), where);
            }
        }

        private void txtsou_IconClick(object sender, EventArgs e)
        {
            // Same search start as pressing Enter in the box: mode 2, the box text as title, and a
            // reload of page 1 from the top.
            title = txtsou.Text;
            hot_list = 2;
            pan_main.AutoScrollPosition = new Point(0, 0);
            for (int i = 0; i < pan_main.Controls.Count; i++)
            {
                picmain xx = pan_main.Controls[i] as picmain;
                if (xx != null)
                {
                    xx.Visible = false;
                    xx.Img = null;
                }
            }
            initscroll();
            ThreadPool.QueueUserWorkItem(new WaitCallback(loadpic), where);

        }

        private void pan_left_top_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pan_main_p_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address in the system's default handler.
            System.Diagnostics.Process.Start("http://www.draremex.example");
        }
        #endregion


    }
}
