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

namespace DordeVan.Tests
{
    /// <summary>
    /// The site started as start-site starts it, on a free loopback port, from a copy of the web
    /// root with fresh databases; the repositories of this process point at the same content database.
    /// </summary>
    public sealed class WebSite : IDisposable
    {
        private readonly Process _process;
        public readonly string Root;
        public readonly string BaseUrl;

        public WebSite()
        {
            Root = Path.Combine(Path.GetTempPath(), "dordevan-site-" + Guid.NewGuid().ToString("N"));
            Copy(SiteDatabase.WebRoot, Root);
            int port = FreePort();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            var start = new ProcessStartInfo("bash", Path.Combine(SiteDatabase.RepositoryRoot, "start-site"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["PORT"] = port.ToString();
            start.EnvironmentVariables["WEB_ROOT"] = Root;
            start.EnvironmentVariables["NO_BUILD"] = "1";
            _process = Process.Start(start);
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            SiteDatabase.Use(Path.Combine(Root, "App_Data"));
            var browser = new Browser(this);
            for (var deadline = DateTime.Now.AddMinutes(3); ; Thread.Sleep(1000))
            {
                try { browser.Get("Default.aspx"); return; }
                catch (Exception) { if (DateTime.Now > deadline) throw; }
            }
        }

        public void Dispose()
        {
            // start-site stops nginx and the FastCGI server on TERM, as on Ctrl-C.
            Process.Start("kill", "-TERM " + _process.Id).WaitForExit();
            _process.WaitForExit(20000);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                if (!file.EndsWith(".sqlite")) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                if (Path.GetFileName(dir) != "obj") Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<WebSite>
    {
    }

    /// <summary>
    /// One visitor: keeps cookies, and posts a page's form back with its hidden fields as a browser does.
    /// </summary>
    public sealed class Browser
    {
        private readonly HttpClient _client;
        private readonly Uri _base;
        private readonly CookieContainer _cookies;
        public string Html { get; private set; }
        public Uri Url { get; private set; }

        public Browser(WebSite site) : this(new Uri(site.BaseUrl), new CookieContainer())
        {
        }

        /// <summary>
        /// Another window of the same browser (a popup): the same cookies, so the same session.
        /// </summary>
        public Browser(Browser opener) : this(opener._base, opener._cookies)
        {
        }

        private Browser(Uri baseUrl, CookieContainer cookies)
        {
            _base = baseUrl;
            _cookies = cookies;
            _client = new HttpClient(new HttpClientHandler { CookieContainer = cookies }) { Timeout = TimeSpan.FromMinutes(3) };
        }

        public string Get(string url)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, new Uri(_base, url)));
        }

        /// <summary>
        /// Posts the current page's form: its hidden and text fields, then the given ones on top.
        /// </summary>
        public string Post(params string[] nameValues)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
            {
                string type = Attribute(input.Value, "type"), name = Attribute(input.Value, "name");
                if (name != null && (type == "hidden" || type == "text"))
                    fields[name] = WebUtility.HtmlDecode(Attribute(input.Value, "value") ?? "");
            }
            for (int i = 0; i < nameValues.Length; i += 2)
                fields[nameValues[i]] = nameValues[i + 1];
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(Url, action)) { Content = new FormUrlEncodedContent(fields) });
        }

        /// <summary>
        /// Posts the form as a click on the link button or control whose UniqueID is given.
        /// </summary>
        public string PostBack(string eventTarget, string eventArgument = "", params string[] nameValues)
        {
            var all = new List<string> { "__EVENTTARGET", eventTarget, "__EVENTARGUMENT", eventArgument };
            all.AddRange(nameValues);
            return Post(all.ToArray());
        }

        /// <summary>
        /// The name of the form field whose name ends with the given control ID.
        /// </summary>
        public string Field(string id)
        {
            Match match = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"");
            Assert.True(match.Success, "no field " + id);
            return match.Groups[1].Value;
        }

        /// <summary>
        /// The event target of the link button whose UniqueID ends with the given control ID.
        /// </summary>
        public string Link(string id)
        {
            Match match = Regex.Match(WebUtility.HtmlDecode(Html), "__doPostBack\\('([^']*\\$" + Regex.Escape(id) + ")'");
            Assert.True(match.Success, "no link " + id);
            return match.Groups[1].Value;
        }

        private string Send(HttpRequestMessage request)
        {
            HttpResponseMessage response = _client.SendAsync(request).Result;
            Html = response.Content.ReadAsStringAsync().Result;
            Url = response.RequestMessage.RequestUri;
            Assert.True(response.IsSuccessStatusCode, (int)response.StatusCode + " " + Url + "\n" + Html);
            return Html;
        }

        private static string Attribute(string tag, string name)
        {
            Match match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : null;
        }
    }
}
