/*
 * Exercises the guestbook moderation page and the admin file pages against the started site.
 * Messages are seeded through MessageManager with a GUID in the name, so a row can be found among
 * rows left by other tests. Grid commands are fired with PostBack, which picks the link button
 * rendered after that name. File tests work in the copy's myflie folder and check the disk
 * directly, so a refused upload or delete shows up as the file being absent or still present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using ixdaTro;
using selvaZa;
using Xunit;

namespace zenvano.Tests
{
    /// <summary>Guestbook moderation and the file manager.</summary>
    [Collection("site")]
    public class GuestbookAndFileTests
    {
        private readonly SiteFixture site;

        public GuestbookAndFileTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void Manager_lists_replies_to_and_deletes_a_message()
        {
            string name = "guest " + Guid.NewGuid();
            MessageManager.insert(new Message { MName = name, MEmail = "g@example.com", MConter = "你好" });
            int mid = MessageManager.select().Single(m => m.MName == name).MID;
            Browser b = site.Admin();
            string html = b.Get("admin/Manager.aspx");
            Assert.Contains(name, html);

            // LinkButton1 in the row after the name selects the message for reply; the page then
            // shows its MID inside a span.
            html = b.PostBack("admin/Manager.aspx", html, name, @"GridView1\$ctl\d+\$LinkButton1");
            Assert.Contains(">" + mid + "</span>", html);
            // Posts the reply form built from the selected page; the 302 that follows means the
            // page redirected after saving.
            b.Post("admin/Manager.aspx", html, new Dictionary<string, string> { { "txtconter", "谢谢" }, { "Button1", "回复" } });
            Assert.Equal(HttpStatusCode.Found, b.Last.StatusCode);
            Assert.Equal("谢谢", MessageManager.select().Single(m => m.MID == mid).RConter);

            // LinkButton2 in the same row deletes the message.
            b.PostBack("admin/Manager.aspx", b.Get("admin/Manager.aspx"), name, @"GridView1\$ctl\d+\$LinkButton2");
            Assert.DoesNotContain(MessageManager.select(), m => m.MID == mid);
        }

        [Fact]
        public void Uploaded_file_is_listed_with_its_size_and_deleted()
        {
            // The comma and the upper-case .TXT check that such a name is stored and linked
            // unchanged.
            string name = "Up" + Guid.NewGuid().ToString("N") + ",x.TXT";
            Browser b = site.Admin();
            // 2500 zero bytes, which the listing below must show as 2KB.
            string html = b.Post("admin/Fileadd.aspx", b.Get("admin/Fileadd.aspx"), new Dictionary<string, string> { { "UploadBtntop", "上传" } },
                Tuple.Create("InputFile", name, new byte[2500]));
            Assert.Contains("上传成功", html);
            string path = Path.Combine(site.Root, "myflie", name);
            Assert.True(File.Exists(path));

            html = b.Get("admin/File.aspx");
            Assert.Matches("href=\"../myflie/" + name + "\"[^>]*>" + name + "</a>(.|\\s)*?2KB", html);
            // Box gives the checkbox name for this file's row; sending it as "on" with btnDel
            // deletes that file.
            b.Post("admin/File.aspx", html, new Dictionary<string, string> { { Box(html, name), "on" }, { "btnDel", "删除选中" } });
            Assert.False(File.Exists(path));
        }

        private static string Box(string html, string name)
        {
            // Takes the last chkDel name before the first occurrence of the file name, which is
            // the checkbox rendered at the start of that row. If the name is absent, IndexOf gives
            // -1 and Substring throws; if no checkbox precedes it, Last throws.
            return Regex.Matches(html.Substring(0, html.IndexOf(name)), @"gridFileList\$ctl\d+\$chkDel").Cast<Match>().Last().Value;
        }

        [Fact]
        public void Visitor_without_login_is_sent_to_login_and_neither_uploads_nor_deletes()
        {
            string name = "Keep" + Guid.NewGuid().ToString("N") + ".txt", path = Path.Combine(site.Root, "myflie", name);
            // Written straight to disk, so the file exists whatever the anonymous requests do.
            File.WriteAllText(path, "keep");
            // The logged-in listing supplies a real checkbox name and form fields for the
            // anonymous delete attempt.
            string list = site.Admin().Get("admin/File.aspx");
            Browser anon = new Browser(site.Url);
            string html = anon.Get("admin/File.aspx");
            Assert.Contains("location.href='index.aspx?url=File.aspx'", html);
            // The login redirect page must not render the file list.
            Assert.DoesNotContain(name, html);
            anon.Post("admin/File.aspx", list, new Dictionary<string, string> { { Box(list, name), "on" }, { "btnDel", "删除选中" } });
            Assert.True(File.Exists(path));

            string upload = "Anon" + Guid.NewGuid().ToString("N") + ".txt";
            html = anon.Post("admin/Fileadd.aspx", anon.Get("admin/Fileadd.aspx"), new Dictionary<string, string> { { "UploadBtntop", "上传" } }, Tuple.Create("InputFile", upload, new byte[10]));
            Assert.Contains("location.href='index.aspx?url=Fileadd.aspx'", html);
            Assert.False(File.Exists(Path.Combine(site.Root, "myflie", upload)));
        }

        [Fact]
        public void Fileadd_refuses_no_file_and_a_page_the_server_runs()
        {
            Browser b = site.Admin();
            // A post with no file part at all gets the empty-path alert.
            Assert.Contains("alert('文件路径不能为空')", b.Post("admin/Fileadd.aspx", b.Get("admin/Fileadd.aspx"), new Dictionary<string, string> { { "UploadBtntop", "上传" } }));
            string name = "Page" + Guid.NewGuid().ToString("N") + ".aspx";
            // A .aspx upload is refused, and the check after it shows the file was not written to
            // myflie.
            Assert.Contains("alert('不能上传该类型的文件')", b.Post("admin/Fileadd.aspx", b.Get("admin/Fileadd.aspx"), new Dictionary<string, string> { { "UploadBtntop", "上传" } },
                Tuple.Create("InputFile", name, Encoding.ASCII.GetBytes("<%= 1 %>"))));
            Assert.False(File.Exists(Path.Combine(site.Root, "myflie", name)));
        }
    }
}
