/*
 * Drives the admin pages of the started site through Browser and checks both the HTML they return
 * and, through the managers, the rows they change. All test classes in the "site" collection share
 * one SiteFixture, so tests that edit the single user row or the settings row read it first and
 * write the old values back before asserting. That way a failed assertion still leaves the seeded
 * data for later tests. Upload tests count the files in the copy's images folder to show that a
 * refused request wrote nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using ixdaTro;
using selvaZa;
using Xunit;

namespace zenvano.Tests
{
    /// <summary>Login, the profile, the site settings and the plain admin pages.</summary>
    [Collection("site")]
    public class AdminTests
    {
        private readonly SiteFixture site;

        public AdminTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void Wrong_password_sets_no_session_and_says_so()
        {
            // A failed login still answers 200, with the page plus the alert script. The follow-up
            // Get shows no session was stored, because user.aspx then sends the browser to the
            // login page with its own name in url.
            Browser b = site.Login("admin/index.aspx", "wrong");
            Assert.Equal(HttpStatusCode.OK, b.Last.StatusCode);
            Assert.Contains("alert('用户名或密码错误')", b.Last.Content.ReadAsStringAsync().Result);
            Assert.Contains("alert('请登录');location.href='index.aspx?url=user.aspx'", b.Get("admin/user.aspx"));
        }

        [Fact]
        public void Login_redirects_to_the_url_and_the_profile_shows_the_user()
        {
            // The url query value is where btnlogin_Click redirects after a match. Browser does
            // not follow redirects, so Last is the 302 itself.
            Browser b = site.Login("admin/index.aspx?url=user.aspx", "admin");
            Assert.Equal(HttpStatusCode.Found, b.Last.StatusCode);
            Assert.EndsWith("admin/user.aspx", b.Last.Headers.Location.ToString());
            Assert.Contains("value=\"admin\"", b.Get("admin/user.aspx"));
        }

        [Fact]
        public void Saving_the_profile_changes_the_user()
        {
            Browser b = site.Admin();
            // Kept whole so update(before) can put every field back.
            Users before = UserManager.select()[0];
            // Only txtToName is overridden and the other fields go back as rendered, which is why
            // sex and email must come out unchanged.
            string html = b.Post("admin/user.aspx", b.Get("admin/user.aspx"), new Dictionary<string, string> { { "txtToName", "新名字" }, { "btnbc", "保存" } });
            Assert.Contains("修改成功", html);
            Assert.Contains("value=\"新名字\"", b.Get("admin/user.aspx"));
            Users after = UserManager.select(before.UID)[0];
            // Restored before the asserts, so a failure cannot leave the new name behind for other
            // tests.
            UserManager.update(before);
            Assert.Equal("新名字", after.UName);
            Assert.Equal(before.USex, after.USex);
            Assert.Equal(before.UEmail, after.UEmail);
        }

        [Fact]
        public void Saving_the_settings_changes_the_title()
        {
            Browser b = site.Admin();
            Indexs before = IndexManager.select()[0];
            string html = b.Post("admin/WebInfo.aspx", b.Get("admin/WebInfo.aspx"), new Dictionary<string, string> { { "txtwebname", "新标题" }, { "btnbc", "保存" } });
            Assert.Contains("修改成功", html);
            Indexs after = IndexManager.select()[0];
            // Restored before the asserts for the same reason as the profile test.
            IndexManager.update(before);
            Assert.Equal("新标题", after.title);
            Assert.Equal(before.bgMusic, after.bgMusic);
        }

        [Fact]
        public void Top_image_upload_needs_a_login_and_takes_an_upper_case_extension()
        {
            Browser b = site.Admin();
            // The form is fetched once by the logged-in browser and reused, so the anonymous post
            // below still carries the page's hidden fields.
            string form = b.Get("admin/WebInfo.aspx"), images = Path.Combine(site.Root, "images");
            Dictionary<string, string> upload = new Dictionary<string, string> { { "UploadBtntop", "上传" } };
            int files = Directory.GetFiles(images).Length;
            // An anonymous browser gets the login redirect script back, and the file count after
            // it shows nothing was saved.
            Assert.Contains("location.href='index.aspx?url=WebInfo.aspx'", new Browser(site.Url).Post("admin/WebInfo.aspx", form, upload, Tuple.Create("InputFile", "top.gif", Encoding.ASCII.GetBytes("GIF89a"))));
            Assert.Equal(files, Directory.GetFiles(images).Length);
            // The same upload with an upper-case name is accepted, and the preview src becomes a
            // numeric name with a lower-case .gif extension.
            Assert.Matches("<img id=\"Image1\" src=\"../images/\\d+\\.gif\"", b.Post("admin/WebInfo.aspx", form, upload, Tuple.Create("InputFile", "TOP.GIF", Encoding.ASCII.GetBytes("GIF89a"))));
        }

        [Fact]
        public void Icon_upload_with_a_wrong_extension_is_refused()
        {
            Browser b = site.Admin();
            // The icon field gets a .png name, which the page answers with its icon-format alert.
            string html = b.Post("admin/WebInfo.aspx", b.Get("admin/WebInfo.aspx"), new Dictionary<string, string> { { "UploadBtnico", "上传" } },
                Tuple.Create("InputFileico", "icon.png", Encoding.ASCII.GetBytes("png")));
            Assert.Contains("alert('地址栏图标格式有误')", html);
        }

        [Theory]
        [InlineData("admin/right.aspx")]
        [InlineData("admin/down1.aspx")]
        [InlineData("admin/Error.aspx")]
        public void Plain_admin_page_opens(string page)
        {
            // No login: each of these pages answers 200 to an anonymous browser.
            Browser b = new Browser(site.Url);
            b.Get(page);
            Assert.Equal(HttpStatusCode.OK, b.Last.StatusCode);
        }
    }
}
