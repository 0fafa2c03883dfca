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
            Assert.Contains("<h1>站长</h1>", html);
            Assert.Contains("images/music.mp3", html);
        }
    }
}
