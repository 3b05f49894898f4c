/*
 * Each test opens its own FrmMain with Ui.OpenMain, which waits for at least four tiles with
 * pictures, then works the form's buttons, labels, menu items and scrollbar through their own
 * event methods. Expected grids come from calling network's Get methods with the same page, filter
 * and page size 60, while Ui.Titles pumps until the grid stops changing. Dispose restores
 * network.host, which one test points at an unreachable address, and closes the ad windows. The
 * last test instead runs the built program as its own process and closes it through its close box
 * with xdotool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using calvidex.code;
using calvidex.model.main;
using calvidex.util;
using skin;
using Xunit;

namespace calvidex.Tests
{
    /// <summary>
    /// The main window, driven through FrmMain's own handlers against the stand-in server.
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// Captured when the class is first used, before any test changes it, so Dispose can put it
        /// back.
        /// </summary>
        static readonly string host = network.host;

        public void Dispose()
        {
            network.host = host;
            Ui.CloseAds();
        }

        /// <summary>
        /// Titles in server order, to compare with Ui.Titles' tile order.
        /// </summary>
        static List<string> Expected(Func<jsonlist> fetch)
        {
            return fetch().data.Select(d => d.title).ToList();
        }

        /// <summary>Rolls the mouse wheel over the grid until it reaches the bottom, and once more there.</summary>
        static void WheelToBottom(FrmMain f)
        {
            // The cursor sits inside the grid while OnMouseWheel is raised on the form itself; a
            // delta of -120 is one notch down.
            Panel grid = Ui.Get<Panel>(f, "pan_main");
            Cursor.Position = grid.PointToScreen(new Point(100, 100));
            Ui.Wait(300);
            // Stops once Value + Height reaches Maximum, e.g. Maximum 3000 and Height 600 stop at
            // Value 2400, or after 100 notches if the grid never gets there.
            for (int i = 0; i < 100 && grid.VerticalScroll.Value + grid.Height < grid.VerticalScroll.Maximum; i++)
            {
                Ui.Raise(f, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            }
            // The extra notch at the bottom is the one the tests expect to request the next page.
            Ui.Raise(f, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
        }

        static List<string> Menu(FrmMain f)
        {
            // Captions of the visible menu buttons, in control order.
            return Ui.Get<Panel>(f, "pan_left_top").Controls.OfType<leftbtn>().Where(b => b.Visible).Select(b => b.Caption).ToList();
        }

        [Fact]
        public void StartShowsHomeMenuTilesRecommendationsAndTheAd()
        {
            FrmMain f = Ui.OpenMain();
            // The start menu must list the names of getlistpid(5), and the grid page 1 of
            // getdata(1)'s filter.
            Assert.Equal(f.getlistpid(5).Select(c => c.name), Menu(f));
            Assert.Equal(Expected(() => network.GetMain(1, f.getdata(1), 60)), Ui.Titles(f));
            Assert.Equal(Util.Tuijian.data.Count, Ui.Get<Panel>(f, "pan_right_middle").Controls.Count);
            // The Frmright window opens after the tiles, so it is pumped for.
            Assert.True(Ui.Pump(() => Application.OpenForms.OfType<Frmright>().Any()));
            // A resize lays the window out anew, with one recommended column still.
            f.Size = new Size(f.Width - 40, f.Height);
            Assert.Equal(Util.Tuijian.data.Count, Ui.Get<Panel>(f, "pan_right_middle").Controls.Count);
        }

        [Fact]
        public void TopButtonsSwitchGroupMenuAndFilter()
        {
            FrmMain f = Ui.OpenMain();
            SkinButton news = Ui.Get<SkinButton>(f, "skinButton5");
            // The page load runs on a pool thread and must leave the form's controls to the form's thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Ui.Click(news);
                Assert.False(news.flag);
                Assert.True(Ui.Get<SkinButton>(f, "skinButton1").flag);
                Assert.Equal(new[] { "国内快讯", "国外焦点", "社会百态", "军事洞察" }, Menu(f));
                Assert.Equal(Expected(() => network.GetMain(1, f.getdata(3), 60)), Ui.Titles(f));
            }
            finally
            {
                // The setting is static and shared by all forms, so it is switched back off even
                // when an assert fails.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        [Fact]
        public void LeftMenuChannelLoadsItsOwnFilter()
        {
            FrmMain f = Ui.OpenMain();
            Ui.Click(Ui.Get<Panel>(f, "pan_left_top").Controls.OfType<leftbtn>().Single(b => b.Visible && b.Caption == "军事洞察"));
            // "where" holds the filter the grid is loaded with, built from the channel's category.
            Assert.Equal("&cat=新闻,军事", Ui.Get<string>(f, "where"));
            // Each page is seen before the next click, as the loads are not cancelled and may overlap.
            Ui.Titles(f);
            Ui.Click(Ui.Get<SkinButton>(f, "skinButton2"));
            Ui.Titles(f);
            leftbtn models = Ui.Get<Panel>(f, "pan_left_top").Controls.OfType<leftbtn>().Single(b => b.Visible && b.Caption == "签约模特");
            Ui.Click(models);
            // Only the selected button keeps its background image; every other button must show a
            // different one.
            Assert.All(Ui.Get<Panel>(f, "pan_left_top").Controls.OfType<leftbtn>().Where(b => b != models), b => Assert.NotSame(models.BackgroundImage, b.BackgroundImage));
            Assert.Equal("&cat=美女,模特", Ui.Get<string>(f, "where"));
            Assert.Equal(Expected(() => network.GetMain(1, "&cat=美女,模特", 60)), Ui.Titles(f));
        }

        [Fact]
        public void WheelAndScrollbarScrollTheGridAndTheBottomAppendsTheNextPage()
        {
            FrmMain f = Ui.OpenMain();
            // skinButton4 loads the unfiltered grid, one full page of 60 tiles.
            Ui.Click(Ui.Get<SkinButton>(f, "skinButton4"));
            Assert.Equal(60, Ui.Titles(f).Count);
            Panel grid = Ui.Get<Panel>(f, "pan_main");
            CustomScrollbar bar = Ui.Get<CustomScrollbar>(f, "customScrollbar1");
            // A drag from y 20 to y 200, x 3 inside the bar, must scroll the grid down.
            Ui.Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 20, 0));
            Ui.Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 3, 200, 0));
            Ui.Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 3, 200, 0));
            Assert.True(grid.VerticalScroll.Value > 0);
            WheelToBottom(f);
            List<string> all = Ui.Titles(f);
            // Compared sorted, so only contents count: the bottom notch must add page 2 once and
            // not repeat page 1.
            Assert.Equal(Expected(() => network.GetMain(1, "&cat=", 60)).Concat(Expected(() => network.GetMain(2, "&cat=", 60))).OrderBy(t => t), all.OrderBy(t => t));
        }

        [Fact]
        public void RefreshHottestAndSearch()
        {
            FrmMain f = Ui.OpenMain();
            string where = Ui.Get<string>(f, "where");
            // label1 loads GetZui for the current filter and label3 GetMain again.
            Ui.Click(Ui.Get<Label>(f, "label1"));
            Assert.Equal(Expected(() => network.GetZui(1, where, 60)), Ui.Titles(f));
            Ui.Click(Ui.Get<Label>(f, "label3"));
            Assert.Equal(Expected(() => network.GetMain(1, where, 60)), Ui.Titles(f));
            CCWin.SkinControl.SkinTextBox box = Ui.Get<CCWin.SkinControl.SkinTextBox>(f, "txtsou");
            box.Text = "美";
            // Enter released in the search box runs GetSou for page 1, 60 results.
            Ui.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            List<string> found = Ui.Titles(f);
            Assert.Equal(Expected(() => network.GetSou(1, 60, "美")), found);
            // Scrolling a search result asks for its next page, not page 1 again.
            WheelToBottom(f);
            Ui.Wait(1500);
            // After the 1.5 s wait the grid must be unchanged, with no copy of the first page
            // appended.
            Assert.Equal(found, Ui.Titles(f));
        }

        [Fact]
        public void RecommendedColumnScrollsAndOpensAnAlbum()
        {
            FrmMain f = Ui.OpenMain();
            Panel column = Ui.Get<Panel>(f, "pan_right_middle");
            // btn_down moves the column up 149 px and skinButton8 back, as in the album window.
            Ui.Click(Ui.Get<SkinButton>(f, "btn_down"));
            Assert.Equal(-149, column.Controls[0].Top);
            Ui.Click(Ui.Get<SkinButton>(f, "skinButton8"));
            Assert.Equal(0, column.Controls[0].Top);
            int album = Util.Tuijian.data.FindIndex(t => t.click_url == "");
            Ui.Click(column.Controls[album]);
            FrmDetil d = Ui.Detail();
            Assert.Equal(Util.Tuijian.data[album].album_id, Ui.Get<string>(d, "id"));
            // Opening an album hides the main window.
            Assert.False(f.Visible);
            Ui.Loaded(d);
            // An album whose cat matches no channel opens too.
            d.Hide();
            f.Show();
            string cat = Util.Tuijian.data[album].cat;
            // Util.Tuijian is shared data, so the altered cat is restored in finally even if the
            // click throws.
            Util.Tuijian.data[album].cat = "无此分类";
            try
            {
                Ui.Click(column.Controls[album]);
            }
            finally
            {
                Util.Tuijian.data[album].cat = cat;
            }
            FrmDetil other = Ui.Detail();
            // The second click must open a new album window, not reuse the hidden one.
            Assert.NotSame(d, other);
            Ui.Loaded(other);
        }

        [Fact]
        public void TileOpensTheAlbumAndBackShowsTheMainWindow()
        {
            FrmMain f = Ui.OpenMain();
            picmain tile = Ui.Tiles(f)[0];
            Ui.Raise(tile, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            FrmDetil d = Ui.Detail();
            Assert.False(f.Visible);
            MainParam mp = (MainParam)tile.Tag;
            // The expected id is recomputed from the tile's MainParam through Util.getlistpanel,
            // page 1, at the tile's index.
            Assert.Equal(Util.getlistpanel(1, mp.name, mp.hot, mp.title).list.data[mp.index]._id, Ui.Get<string>(d, "id"));
            Ui.Loaded(d);
            // The album window's pictureBox1 returns to the main window and hides itself.
            Ui.Click(Ui.Get<PictureBox>(d, "pictureBox1"));
            Assert.True(f.Visible);
            Assert.False(d.Visible);
        }

        [Fact]
        public void UnreachableServerShowsTheNotice()
        {
            // A loopback address the test expects no server on; the form is built directly because
            // OpenMain would wait for tiles that never come.
            network.host = "http://127.0.0.1:9/";
            FrmMain f = new FrmMain();
            f.Show();
            Ui.Wait(500);
            Assert.Contains(Ui.Get<Panel>(f, "pan_main").Controls.OfType<Label>(), l => l.Text == "网络链接失败！");
            Assert.Empty(Ui.Tiles(f));
        }

        [Fact]
        public void ClosingWritesTheListCacheAndDropsOldPictures()
        {
            // The program's own folder, its working directory in the run below; pic sits inside
            // it.
            string dir = Path.GetDirectoryName(new Uri(typeof(FrmMain).Assembly.CodeBase).LocalPath);
            string pic = Path.Combine(dir, "pic");
            Directory.CreateDirectory(pic);
            string old = Path.Combine(pic, "old.png");
            string fresh = Path.Combine(pic, "fresh.png");
            File.WriteAllText(old, "x");
            File.WriteAllText(fresh, "x");
            // old is set eight days back and fresh keeps the current time; after close only old
            // must be gone.
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-8));
            string cache = Path.Combine(dir, "draremex.dll");
            // Deleted first so its contents afterwards come only from this run's close.
            File.Delete(cache);
            Process app = Process.Start(new ProcessStartInfo("mono", "calvidex.exe") { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                // Ten seconds for the program to start and draw its window before the click.
                Ui.Wait(10000);
                // The window is centred on the screen; its close box is at the top right.
                Size screen = Screen.PrimaryScreen.Bounds.Size;
                // A 1280 by 680 window centred on a 1920 by 1080 screen gives (320 + 1263, 200 +
                // 15) = (1583, 215).
                Point close = new Point((screen.Width - 1280) / 2 + 1280 - 6 - 11, (screen.Height - 680) / 2 + 4 + 11);
                Process.Start(new ProcessStartInfo("xdotool", "mousemove " + close.X + " " + close.Y + " click 1") { UseShellExecute = false }).WaitForExit();
                Assert.True(app.WaitForExit(20000));
            }
            finally
            {
                // Kills a program that did not exit in time so it does not outlive the test.
                if (!app.HasExited)
                {
                    app.Kill();
                }
            }
            Assert.Contains("list_hot", File.ReadAllText(cache));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(fresh));
        }
    }
}
