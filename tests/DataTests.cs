/*
 * Checks the cache lookup and minimum helper in Util, then the list, hottest, search, album and
 * thumbnail calls of network against a running server. The last test checks that an unreachable
 * host yields null results and a false IsConnected. Tests run one at a time because they share
 * static state: Util.MainJson, and network.host, which the last test swaps out and restores.
 */
using System.Collections.Generic;
using System.Linq;
using calvidex.code;
using calvidex.model.main;
using calvidex.util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calvidex.Tests
{
    /// <summary>
    /// The data layer the grid and the album view rest on, against the running stand-in server.
    /// </summary>
    public class DataTests
    {
        [Fact]
        public void CacheLookupNeedsPageNameModeAndTitleToMatch()
        {
            // Each assertion below changes exactly one key, so a lookup matches only when page,
            // name, mode and title all agree.
            listPanel panel = new listPanel { Page = 2, Name = "&cat=美女,欧美", list_hot = 1, title = "" };
            Util.MainJson = new List<listPanel> { panel };
            Assert.Same(panel, Util.getlistpanel(2, "&cat=美女,欧美", 1, ""));
            Assert.Null(Util.getlistpanel(1, "&cat=美女,欧美", 1, ""));
            Assert.Null(Util.getlistpanel(2, "&cat=新闻,国内", 1, ""));
            Assert.Null(Util.getlistpanel(2, "&cat=美女,欧美", 0, ""));
            Assert.Null(Util.getlistpanel(2, "&cat=美女,欧美", 1, "美女"));
        }

        [Fact]
        public void MinOfListGivesTheFirstShortestColumn()
        {
            Assert.Equal(new[] { 1, 120 }, Util.MinOfList(new[] { 300, 120, 180, 120 }));
            // Ties resolve to the first position, including when every value is the same.
            Assert.Equal(new[] { 0, 0 }, Util.MinOfList(new[] { 0, 0, 0 }));
        }

        [Fact]
        public void ChannelFiltersNarrowTheListAndPagesDoNotOverlap()
        {
            jsonlist all = network.GetMain(1, "&cat=", 100);
            jsonlist one = network.GetMain(1, "&cat=美女,欧美", 100);
            // &cats joins two channels with an underscore, so its result must contain every album
            // of the single channel and more besides.
            jsonlist two = network.GetMain(1, "&cats=美女,欧美_美女,模特", 100);
            Assert.Equal(all.data.Count, all.count);
            Assert.InRange(one.count, 1, all.count - 1);
            Assert.True(two.count > one.count);
            Assert.Subset(new HashSet<string>(two.data.Select(d => d._id)), new HashSet<string>(one.data.Select(d => d._id)));
            jsonlist page1 = network.GetMain(1, "&cat=", 5);
            // Two pages of 5 share no album, and page 1 equals the first 5 items of the 100-item
            // list, so pages are consecutive slices of one order.
            jsonlist page2 = network.GetMain(2, "&cat=", 5);
            Assert.Equal(5, page1.count);
            Assert.Empty(page1.data.Select(d => d._id).Intersect(page2.data.Select(d => d._id)));
            Assert.Equal(all.data.Take(5).Select(d => d._id), page1.data.Select(d => d._id));
        }

        [Fact]
        public void HottestAndSearchListTheSameAlbumsDifferently()
        {
            jsonlist newest = network.GetMain(1, "&cat=", 100);
            jsonlist hottest = network.GetZui(1, "&cat=", 100);
            // Sorting the ids makes this comparison ignore order, so both calls must return the
            // same set of albums, while the unsorted sequences must differ.
            Assert.Equal(newest.data.Select(d => d._id).OrderBy(i => i), hottest.data.Select(d => d._id).OrderBy(i => i));
            Assert.NotEqual(newest.data.Select(d => d._id), hottest.data.Select(d => d._id));
            jsonlist found = network.GetSou(1, 100, "街拍");
            Assert.NotEmpty(found.data);
            Assert.All(found.data, d => Assert.Contains("街拍", d.title));
        }

        [Fact]
        public void AlbumPicturesAndThumbnailsAreServed()
        {
            string id = network.GetMain(1, "&cat=", 1).data[0]._id;
            calvidex.model.Detil.show album = network.GetDetil(id);
            Assert.InRange(album.data.Count, 3, 12);
            string thumb = network.geturl100(album.data[0]._id);
            // The thumbnail address ends in !w100, and the same address without it must serve a
            // picture wider than the 100-pixel thumbnail; uctrl_ImagePro.referimg relies on this.
            Assert.EndsWith("!w100", thumb);
            using (System.Drawing.Image small = System.Drawing.Image.FromStream(HttpHelper.GetStream(thumb)))
            using (System.Drawing.Image full = System.Drawing.Image.FromStream(HttpHelper.GetStream(thumb.Replace("!w100", ""))))
            {
                Assert.Equal(100, small.Width);
                Assert.True(full.Width > 100);
            }
            // Related albums never include the album they were requested for.
            Assert.All(network.xianguantuijian(id).data, d => Assert.NotEqual(id, d._id));
        }

        [Fact]
        public void AnUnreachableServerGivesNullAndNoConnection()
        {
            string host = network.host;
            try
            {
                // A loopback port expected to have no server; the finally block puts the real host
                // back so the last check and later tests reach the server again.
                network.host = "http://127.0.0.1:9/";
                Assert.False(Util.IsConnected());
                Assert.Null(network.GetMain(1, "&cat=", 10));
                Assert.Null(network.gettuijian(1, 10));
            }
            finally
            {
                network.host = host;
            }
            Assert.True(Util.IsConnected());
        }
    }
}
