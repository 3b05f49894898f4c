/*
 * Every test gets a fresh main window from the Ui helpers, with its ad windows closed and its
 * first grid tile clicked to open an album, and the constructor waits until that album's picture
 * and all its thumbnails have arrived. The tests then press FrmDetil's picture boxes and buttons,
 * or click zones of the picture control with the real cursor. They compare the view's picture
 * index (Dag), its Index, and the album id with what network returns for the same query. Dispose
 * hides the album, full-size and share windows left open, so the next test's Ui.Detail finds only
 * its own visible album window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// The album view, opened from the main window and driven through FrmDetil's own handlers.
    /// </summary>
    public class DetailTests : IDisposable
    {
        FrmMain main;
        /// <summary>
        /// Reassigned by the last test when a second album window opens; Id and Albums always read
        /// from whichever form this holds.
        /// </summary>
        FrmDetil d;
        uctrl_ImagePro view;

        public DetailTests()
        {
            main = Ui.OpenMain();
            Ui.CloseAds();
            // Ui.Raise calls OnMouseClick directly, so the point 5,5 only has to lie inside tile
            // 0.
            Ui.Raise(Ui.Tiles(main)[0], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            d = Ui.Detail();
            view = Ui.Get<uctrl_ImagePro>(d, "pan_pic_man");
            // Loaded blocks until view.Image is set and Imglist holds as many entries as GetDetil
            // lists for the id, so each test starts with the full strip.
            Loaded();
        }

        public void Dispose()
        {
            // ToList takes a snapshot of the open forms before any is hidden; hidden forms stay
            // alive, but Ui.Detail only picks a visible FrmDetil.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FrmDetil || f is Forminfo || f is FormSina).ToList())
            {
                f.Hide();
            }
        }

        string Id
        {
            // The private "id" field of the current album window, used as the album's identity in
            // every comparison.
            get { return Ui.Get<string>(d, "id"); }
        }

        listPanel Albums
        {
            // The list the album was opened from; entry 1 is the album the next-album moves are
            // expected to reach from entry 0.
            get { return Ui.Get<listPanel>(d, "lipanel"); }
        }

        void Loaded()
        {
            Ui.Loaded(d);
        }

        /// <summary>A click on the picture control where the user's mouse is.</summary>
        void ClickAt(Point p)
        {
            // Ui.Click raises OnClick with EventArgs.Empty, which carries no point, so the spot
            // the control reacts to is set by moving the real cursor to p first; the waits let
            // earlier clicks settle.
            Ui.Wait(600);
            Cursor.Position = view.PointToScreen(p);
            Ui.Click(view);
            Ui.Wait(300);
        }

        Point NextZone
        {
            // Fifty pixels in from the right edge at half height, e.g. (750, 300) on an 800 by 600
            // control; a click here steps one picture forward.
            get { return new Point(view.Width - 50, view.Height / 2); }
        }

        [Fact]
        public void AlbumOpensWithPictureStripTitleAndLists()
        {
            MainParam mp = Ui.Get<MainParam>(d, "lip");
            // The heading must match the title of the entry at mp.index in the list the album came
            // from.
            Assert.Equal(Albums.list.data[mp.index].title, Ui.Get<CCWin.SkinControl.SkinLabel>(d, "skinLabel8").Text);
            Assert.Equal(network.GetDetil(Id).data[0].title, Ui.Get<LabelTx>(d, "lab_main_bottom").Text);
            Assert.True(view.Flag);
            Assert.Equal(0, view.Dag);
            jsonlist related = network.GetZui(1, mp.name, 60);
            // The related strip must hold the first 20 of the 60 entries GetZui returns for page 1
            // and the album's name, in order, each control tagged with its _id.
            Assert.Equal(related.data.Take(20).Select(a => a._id), Ui.Get<Panel>(d, "pan_left_middle").Controls.Cast<Control>().Select(c => c.Tag));
            Assert.Equal(Util.Tuijian.data.Count, Ui.Get<Panel>(d, "pan_right_middle").Controls.Count);
        }

        [Fact]
        public void ButtonsZonesAndThumbnailsChangeThePicture()
        {
            // pointer6 steps one picture forward and pointer5 one back, starting from picture 0.
            Ui.Click(Ui.Get<PictureBox>(d, "pointer6"));
            Assert.Equal(1, view.Dag);
            Ui.Click(Ui.Get<PictureBox>(d, "pointer5"));
            Assert.Equal(0, view.Dag);
            ClickAt(NextZone);
            Assert.Equal(1, view.Dag);
            // A click 50 px from the left edge at half height is the backward zone, the mirror of
            // NextZone.
            ClickAt(new Point(50, view.Height / 2));
            Assert.Equal(0, view.Dag);
            Image first = view.Image;
            // x works out to 52 + 220 + 50 = 322, 40 px above the bottom, in the thumbnail row;
            // the test expects that spot to select picture 2.
            ClickAt(new Point(52 + 2 * 110 + 50, view.Height - 40));
            Assert.Equal(2, view.Dag);
            // The new picture arrives after its load, so the image is pumped for rather than
            // checked at once.
            Assert.True(Ui.Pump(() => view.Image != first));
            // Clicks 20 px from either end of the bottom row are expected to move Index 0 to 1 and
            // back, independently of Dag.
            ClickAt(new Point(view.Width - 20, view.Height - 40));
            Assert.Equal(1, view.Index);
            ClickAt(new Point(20, view.Height - 40));
            Assert.Equal(0, view.Index);
        }

        [Fact]
        public void TheLastPictureIsShownBeforeTheNextAlbum()
        {
            string album = Id;
            // Imglist.Count - 1 forward clicks from picture 0 reach the last picture while the
            // album stays the same.
            int last = view.Imglist.Count - 1;
            for (int i = 0; i < last; i++)
            {
                ClickAt(NextZone);
            }
            Assert.Equal(album, Id);
            Assert.Equal(last, view.Dag);
            // One more forward click at the last picture moves to list entry 1, and Loaded waits
            // before checking the new album opens at picture 0.
            ClickAt(NextZone);
            Assert.Equal(Albums.list.data[1]._id, Id);
            Loaded();
            Assert.Equal(0, view.Dag);
        }

        [Fact]
        public void NextAndPreviousAlbumButtons()
        {
            // pointer1 moves to the next album in the list and pointer10 back to the previous one.
            Ui.Click(Ui.Get<PictureBox>(d, "pointer1"));
            Assert.Equal(Albums.list.data[1]._id, Id);
            Loaded();
            Ui.Click(Ui.Get<PictureBox>(d, "pointer10"));
            Assert.Equal(Albums.list.data[0]._id, Id);
            Loaded();
            // Switching on before the thumbnails are in, then asking for the next picture: the
            // strip holds the last album's thumbnails, each once.
            Ui.Click(Ui.Get<PictureBox>(d, "pointer1"));
            Ui.Click(Ui.Get<PictureBox>(d, "pointer1"));
            Ui.Click(Ui.Get<PictureBox>(d, "pointer6"));
            Assert.Equal(Albums.list.data[2]._id, Id);
            Loaded();
            // The extra two seconds give late thumbnail loads from the skipped albums time to
            // land, so any stray or repeated entries would show in the counts below.
            Ui.Wait(2000);
            int count = network.GetDetil(Id).data.Count;
            // Distinct tags equal to the count, together with the list count, rule out duplicates;
            // each tag must also carry the current id followed by a dash.
            Assert.Equal(count, view.Imglist.Select(t => t.zoom.Tag).Distinct().Count());
            Assert.Equal(count, view.Imglist.Count);
            Assert.All(view.Imglist, t => Assert.Contains(Id + "-", t.zoom.Tag.ToString()));
        }

        [Fact]
        public void ZoomOriginalSizeAndShare()
        {
            view.Refresh();
            // pointer2 widens the box by a fifth of the image's pixel width, e.g. a 600 px box and
            // a 1000 px image give 800; pointer3 restores the width seen before.
            int width = view.pictureBox1.Width;
            Ui.Click(Ui.Get<PictureBox>(d, "pointer2"));
            view.Refresh();
            Assert.Equal(width + view.Image.Width / 5, view.pictureBox1.Width);
            Ui.Click(Ui.Get<PictureBox>(d, "pointer3"));
            view.Refresh();
            Assert.Equal(width, view.pictureBox1.Width);

            // Ten pixels inside the picture box's top-left corner, so the double click lands on
            // the picture.
            Point inPicture = new Point(view.pictureBox1.Left + 10, view.pictureBox1.Top + 10);
            Ui.Raise(view, "OnDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, inPicture.X, inPicture.Y, 0));
            // The double click opens a Forminfo whose single picture box must end up with an image
            // of the same size as the view's.
            Forminfo info = Application.OpenForms.OfType<Forminfo>().Last();
            PictureBox original = info.Controls[0].Controls.OfType<PictureBox>().Single();
            Assert.True(Ui.Pump(() => original.Image != null));
            Assert.Equal(view.Image.Size, original.Image.Size);

            // pointer7 opens the share window with the bottom title in its text box.
            Ui.Click(Ui.Get<PictureBox>(d, "pointer7"));
            FormSina share = Application.OpenForms.OfType<FormSina>().Last();
            TextBox text = share.Controls.OfType<TextBox>().Single();
            Assert.Contains(Ui.Get<LabelTx>(d, "lab_main_bottom").Text, text.Text);
            Label state = share.Controls.OfType<Label>().Single();
            // Sending the prefilled text is expected to give the success message; a single space
            // is treated as empty and gives the empty-content error.
            Ui.Click(share.Controls.OfType<Button>().Single());
            Assert.Equal("分享成功", state.Text);
            text.Text = " ";
            Ui.Click(share.Controls.OfType<Button>().Single());
            Assert.Equal("分享失败：分享内容不能为空", state.Text);
        }

        [Fact]
        public void RelatedAndRecommendedListsScrollAndOpenAlbums()
        {
            Panel related = Ui.Get<Panel>(d, "pan_left_middle");
            Ui.Click(Ui.Get<SkinButton>(d, "btn_left_down"));
            // btn_left_down moves the related items up 149 px, taking the first item's Top from 0
            // to -149; skinButton9 moves them back.
            Assert.Equal(-149, related.Controls[0].Top);
            Ui.Click(Ui.Get<SkinButton>(d, "skinButton9"));
            Assert.Equal(0, related.Controls[0].Top);
            // Another album opens at its first picture, whichever picture was shown.
            Ui.Click(Ui.Get<PictureBox>(d, "pointer6"));
            // Item 3's Tag holds the album id the window must switch to.
            Ui.Click(related.Controls[3]);
            Assert.Equal(related.Controls[3].Tag, Id);
            Assert.Equal(0, view.Dag);
            Loaded();

            // Entries with an empty click_url are the ones expected to open an album by album_id;
            // at least one is needed, since -1 would make the control lookup throw.
            int album = Util.Tuijian.data.FindLastIndex(t => t.click_url == "");
            Ui.Click(Ui.Get<PictureBox>(d, "pointer6"));
            Ui.Click(Ui.Get<Panel>(d, "pan_right_middle").Controls[album]);
            Assert.Equal(Util.Tuijian.data[album].album_id, Id);
            Assert.Equal(0, view.Dag);
            Loaded();
        }

        [Fact]
        public void BackClosingAndChannelButtonsReturnToTheMainWindow()
        {
            // Closing the album window must bring the main window back.
            d.Close();
            Assert.True(main.Visible);
            Ui.Raise(Ui.Tiles(main)[1], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            d = Ui.Detail();
            Assert.False(main.Visible);
            // skinButton3 returns to the main window on channel 2, whose filter must be
            // getdata(2).
            Ui.Click(Ui.Get<SkinButton>(d, "skinButton3"));
            Assert.True(main.Visible);
            Assert.Equal(2, main.tag);
            Assert.Equal(main.getdata(2), Ui.Get<string>(main, "where"));
        }
    }
}
