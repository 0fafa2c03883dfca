/*
 * Fetches the public pages anonymously and checks their HTML. Each list page gets one post of its
 * own TID and one of the other TID, both titled with GUIDs, so rows left by other tests cannot
 * decide the result.
 */
using System;
using ixdaTro;
using selvaZa;
using Xunit;

namespace zenvano.Tests
{
    /// <summary>The public pages at the web root, fetched from the started site.</summary>
    [Collection("site")]
    public class PublicPageTests
    {
        private readonly SiteFixture site;

        public PublicPageTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void Home_page_shows_the_owner_and_plays_the_music()
        {
            string html = new Browser(site.Url).Get("Index.aspx");
            // The owner heading and the music path from the seeded settings row.
            Assert.Contains("<h1>站长</h1>", html);
            Assert.Contains("images/music.mp3", html);
        }

        [Theory]
        [InlineData("Shop.aspx", 5, 7)]
        [InlineData("Download.aspx", 7, 5)]
        public void Post_list_shows_its_own_type_only(string page, int tid, int otherTid)
        {
            string own = "own " + Guid.NewGuid(), other = "other " + Guid.NewGuid();
            BlogManager.insert(new Blog { Btitle = own, Bauthor = "me", Burl = "http://own.example/", Bconter = "c", Bimage = "i.png", TID = tid });
            BlogManager.insert(new Blog { Btitle = other, Bauthor = "me", Burl = "u", Bconter = "c", Bimage = "i.png", TID = otherTid });
            string html = new Browser(site.Url).Get(page);
            // A post renders as a single-quoted anchor to its Burl, with the title as the text.
            Assert.Contains("<a href='http://own.example/'>" + own + "</a>", html);
            Assert.DoesNotContain(other, html);
        }

        [Fact]
        public void Net_lists_the_links()
        {
            string name = "link " + Guid.NewGuid();
            DaoHangManager.add(new DaoHang { DName = name, DUrl = "http://net.example/" });
            // Links render the same way, with DUrl as the href and DName as the text.
            Assert.Contains("<a href='http://net.example/'>" + name + "</a>", new Browser(site.Url).Get("Net.aspx"));
        }

        [Fact]
        public void Site_closed_page_shows_the_cause()
        {
            // The page shows the maintenance message.
            Assert.Contains("网站维护中,请稍后访问", new Browser(site.Url).Get("ErrrorGB.aspx"));
        }
    }
}
