/*
 * Builds the one running site that every "site" test shares and gives the tests Browser, a
 * cookie-keeping HTTP client that replays ASP.NET forms. The fixture finds the repository by
 * walking up to start.sh, copies the zenvano folder without its .db files to a temp folder, and
 * starts start.sh on that copy. It then polls Index.aspx until it answers 200, and Dispose stops
 * the process and deletes the copy. Browser.Post rebuilds the form from the given HTML so hidden
 * fields go back, then overrides the given fields. PostBack sets __EVENTTARGET the way a link
 * button's script does.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace zenvano.Tests
{
    /// <summary>
    /// Starts the site with start.sh on a throwaway copy of the built web root, on a free loopback
    /// port, and points this process's DataDirectory at that copy's App_Data.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        public readonly string Root;
        public readonly string Url;
        private readonly Process site;

        public SiteFixture()
        {
            // Walks up from the test binaries; if no parent holds start.sh, GetDirectoryName ends
            // at null and Path.Combine throws.
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "start.sh"))) repo = Path.GetDirectoryName(repo);
            Root = Path.Combine(Path.GetTempPath(), "zenvano-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(repo, "zenvano"), Root);
            // Set before any test calls a manager, so a |DataDirectory| in a connection string
            // resolves to the copy's App_Data.
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Root, "App_Data"));
            // Port 0 makes the OS pick a free port, which is read and then released so start.sh
            // can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            // The start.sh path and the root are quoted to survive spaces; the port follows as a
            // bare argument.
            site = Process.Start(new ProcessStartInfo("bash", "\"" + repo + "/start.sh\" \"" + Root + "\" " + port) { UseShellExecute = false });
            Browser b = new Browser(Url);
            // Polls every 500 ms for up to three minutes. Any request error counts as not ready,
            // and an exited process fails at once instead of waiting out the time.
            for (DateTime end = DateTime.Now.AddMinutes(3); ; Thread.Sleep(500))
            {
                try { b.Get("Index.aspx"); if (b.Last.StatusCode == HttpStatusCode.OK) return; }
                catch (Exception) { }
                if (DateTime.Now > end || site.HasExited) throw new Exception("the site did not start");
            }
        }

        /// <summary>A browser that has posted admin/index.aspx (with that query) as admin with that password.</summary>
        public Browser Login(string page, string pass)
        {
            Browser b = new Browser(Url);
            // Posts the login form from the page fetched with the same query, so its url value
            // decides the redirect.
            b.Post(page, b.Get(page), new Dictionary<string, string> { { "txtname", "admin" }, { "txtpass", pass }, { "btnlogin", "登录" } });
            return b;
        }

        /// <summary>A browser logged in as the seeded admin.</summary>
        public Browser Admin()
        {
            return Login("admin/index.aspx", "admin");
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                if (!f.EndsWith(".db")) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            // Recurses into each subfolder with the same rule.
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            // Sends SIGTERM through kill, then waits up to 20 seconds for the site to exit before
            // deleting the copy.
            Process.Start("kill", "-TERM " + site.Id).WaitForExit();
            site.WaitForExit(20000);
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Binds the "site" name in the test classes' Collection attribute to one shared SiteFixture;
    /// xUnit also runs the tests in one collection one at a time.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>
    /// A browser with its own cookies: it gets pages and posts their forms back with the fields
    /// they rendered, and does not follow redirects.
    /// </summary>
    public class Browser
    {
        private readonly HttpClient http;
        /// <summary>
        /// The response to the most recent Get or Post.
        /// </summary>
        public HttpResponseMessage Last;

        public Browser(string site)
        {
            // Each Browser has its own cookie container and so its own session. Redirects are not
            // followed, so tests can assert the 302 and its Location.
            http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
            http.BaseAddress = new Uri(site);
            http.Timeout = TimeSpan.FromMinutes(3);
        }

        public string Get(string page)
        {
            return Read(http.GetAsync(page).Result);
        }

        /// <summary>Posts the page's form with the given fields set; file is (field, name, bytes).</summary>
        public string Post(string page, string html, IDictionary<string, string> set, Tuple<string, string, byte[]> file = null)
        {
            // Starts from every field the page rendered and then applies set, so unnamed fields
            // keep their shown values.
            Dictionary<string, string> form = Form(html);
            foreach (KeyValuePair<string, string> p in set) form[p.Key] = p.Value;
            MultipartFormDataContent body = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> p in form) body.Add(new StringContent(p.Value), p.Key);
            // The file part carries its file name; with a null file the form has no file part at
            // all.
            if (file != null) body.Add(new ByteArrayContent(file.Item3), file.Item1, file.Item2);
            return Read(http.PostAsync(page, body).Result);
        }

        /// <summary>Posts back the first control named by the pattern after the given text, as its link does.</summary>
        public string PostBack(string page, string html, string after, string pattern)
        {
            // Searches only after the first occurrence of after. If after is absent, IndexOf gives
            // -1 and Substring throws; if the pattern finds nothing, target is empty.
            string target = Regex.Match(html.Substring(html.IndexOf(after)), pattern).Value;
            return Post(page, html, new Dictionary<string, string> { { "__EVENTTARGET", target }, { "__EVENTARGUMENT", "" } });
        }

        private string Read(HttpResponseMessage response)
        {
            Last = response;
            return response.Content.ReadAsStringAsync().Result;
        }

        private static string Attr(string tag, string name)
        {
            // Finds only double-quoted attributes preceded by whitespace, and returns null when
            // the attribute is absent.
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        private static Dictionary<string, string> Form(string html)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input[^>]*>"))
            {
                string type = Attr(m.Value, "type") ?? "text", name = Attr(m.Value, "name");
                // A checkbox or radio without "checked" anywhere in its tag is left out, as are
                // submit and file inputs, so the only button sent is the one named in set.
                bool unchecked_ = (type == "checkbox" || type == "radio") && !m.Value.Contains("checked");
                if (name != null && type != "submit" && type != "file" && !unchecked_) form[name] = Attr(m.Value, "value") ?? "";
            }
            foreach (Match m in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value.TrimStart('\r', '\n'));
            foreach (Match m in Regex.Matches(html, "<select[^>]*name=\"([^\"]*)\".*?</select>", RegexOptions.Singleline))
            {
                // A select sends the value of its first selected option; without one the field is
                // omitted.
                Match o = Regex.Match(m.Value, "<option[^>]*selected[^>]*>");
                if (o.Success) form[m.Groups[1].Value] = Attr(o.Value, "value");
            }
            return form;
        }
    }
}
