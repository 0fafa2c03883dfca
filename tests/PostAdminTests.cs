/*
 * Covers the add, list, edit and delete pages for posts, each fetched with a fresh Browser that
 * never logs in. An add page takes the picture in one postback. The add postback is then built
 * from the page that upload returned, so whatever that page kept about the picture goes back with
 * it. The Theory pairs each add page with the TID its stored post must carry. Posts that the list
 * and edit pages need are seeded through BlogManager by Add.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ixdaTro;
using selvaZa;
using Xunit;

namespace zenvano.Tests
{
    /// <summary>The admin pages that add, list, delete and edit posts.</summary>
    [Collection("site")]
    public class PostAdminTests
    {
        private readonly SiteFixture site;

        public PostAdminTests(SiteFixture site) { this.site = site; }

        private static Tuple<string, string, byte[]> Picture(string name)
        {
            // The field is always InputFile and the content a GIF header; only the file name
            // varies.
            return Tuple.Create("InputFile", name, Encoding.ASCII.GetBytes("GIF89a"));
        }

        private static Blog Add(int tid)
        {
            // A GUID title, so select(title).Single() finds exactly this row.
            string title = "post " + Guid.NewGuid();
            BlogManager.insert(new Blog { Btitle = title, Bauthor = "a", Burl = "u", Bconter = "c", Bimage = "admin/images/TX/old.gif", TID = tid });
            return BlogManager.select(title).Single();
        }

        [Theory]
        [InlineData("admin/BlogAdd.aspx", 1)]
        [InlineData("admin/VideoAdd.aspx", 3)]
        [InlineData("admin/ShopAdd.aspx", 5)]
        public void Add_page_stores_a_post_of_its_type_with_the_picture(string page, int tid)
        {
            Browser b = new Browser(site.Url);
            // Uploads first; P.GIF checks that an upper-case extension is taken.
            string html = b.Post(page, b.Get(page), new Dictionary<string, string> { { "UploadBtnadd", "上传" } }, Picture("P.GIF"));
            string title = "add " + Guid.NewGuid();
            html = b.Post(page, html, new Dictionary<string, string> { { "txttitle", title }, { "txtzuozhe", "作者" }, { "txturl", "http://x.example/" }, { "txtconter", "内容" }, { "btnadd", "添加" } });
            Assert.Contains("alert('添加成功')", html);
            Blog blog = BlogManager.select(title).Single();
            Assert.Equal(tid, blog.TID);
            Assert.Equal("作者", blog.Bauthor);
            Assert.Equal("http://x.example/", blog.Burl);
            Assert.Equal("内容", blog.Bconter);
            // The stored path is relative to the web root, under admin/images/TX/, and the file
            // must exist in the copy.
            Assert.StartsWith("admin/images/TX/", blog.Bimage);
            Assert.True(File.Exists(Path.Combine(site.Root, blog.Bimage)));
        }

        [Theory]
        [InlineData("p.txt")]
        [InlineData("p")]
        public void Upload_with_a_wrong_extension_is_refused(string name)
        {
            Browser b = new Browser(site.Url);
            string html = b.Post("admin/BlogAdd.aspx", b.Get("admin/BlogAdd.aspx"), new Dictionary<string, string> { { "UploadBtnadd", "上传" } }, Picture(name));
            Assert.Contains("alert('图片格式有误", html);
        }

        [Fact]
        public void VideoEdit_lists_videos_only_and_deletes_one()
        {
            // One post of TID 3 and one of TID 7, so the list shows it filters by type.
            Blog video = Add(3), download = Add(7);
            Browser b = new Browser(site.Url);
            string html = b.Get("admin/VideoEdit.aspx");
            Assert.Contains(video.Btitle, html);
            Assert.DoesNotContain(download.Btitle, html);
            // LinkButton2 after the title deletes that row.
            Assert.Contains("alert('删除成功')", b.PostBack("admin/VideoEdit.aspx", html, video.Btitle, @"DataList1\$ctl\d+\$LinkButton2"));
            Assert.Empty(BlogManager.id(video.BID));
        }

        [Fact]
        public void DownloadEdit_sends_the_edit_to_BlogEditX()
        {
            Blog download = Add(7);
            Browser b = new Browser(site.Url);
            // LinkButton1 answers with a redirect whose location carries the post's id and tid.
            b.PostBack("admin/DownloadEdit.aspx", b.Get("admin/DownloadEdit.aspx"), download.Btitle, @"DataList1\$ctl\d+\$LinkButton1");
            Assert.Equal(HttpStatusCode.Found, b.Last.StatusCode);
            Assert.EndsWith("admin/BlogEditX.aspx?id=" + download.BID + "&tid=7", b.Last.Headers.Location.ToString());
        }

        [Fact]
        public void BlogEditX_saves_the_changed_post()
        {
            Blog blog = Add(7);
            Browser b = new Browser(site.Url);
            // The edit page reads both id and tid from the query.
            string page = "admin/BlogEditX.aspx?id=" + blog.BID + "&tid=7";
            string html = b.Get(page);
            Assert.Contains("value=\"" + blog.Btitle + "\"", html);
            Assert.Contains("alert('修改成功')", b.Post(page, html, new Dictionary<string, string> { { "txtconter", "新内容" }, { "btnbc", "保存" } }));
            Blog saved = BlogManager.id(blog.BID).Single();
            Assert.Equal("新内容", saved.Bconter);
            Assert.Equal(blog.Btitle, saved.Btitle);
            // The picture is unchanged because the page keeps the old path and sends it back on
            // save.
            Assert.Equal(blog.Bimage, saved.Bimage);
            Assert.Equal(7, saved.TID);
        }
    }
}
