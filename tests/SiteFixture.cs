using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace TuanStu.Tests
{
    /// <summary>
    /// Rebuilds the database from schema.sql and data.sql, runs start.sh for the whole test run
    /// and ends its process tree afterwards.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        public static readonly string Root = FindRoot(AppContext.BaseDirectory);
        private readonly Process site;

        public SiteFixture()
        {
            string db = Path.Combine(Root, "src/App_Data/TuanStu.db");
            File.Delete(db);
            Sqlite(File.ReadAllText(Path.Combine(Root, "src/App_Data/schema.sql")) + File.ReadAllText(Path.Combine(Root, "tests/data.sql")));
            site = Process.Start(new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = Root });
            // The first request compiles the site, which takes a while.
            DateTime deadline = DateTime.Now.AddMinutes(2);
            while (true)
            {
                try
                {
                    new Browser().Get("Contact.aspx");
                    return;
                }
                catch (Exception) when (DateTime.Now < deadline)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        private static string FindRoot(string dir)
        {
            return File.Exists(Path.Combine(dir, "start.sh")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
        }

        /// <summary>
        /// Runs SQL on the site's database with sqlite3 and returns what it prints.
        /// </summary>
        public static string Sqlite(string sql)
        {
            Process sqlite = Process.Start(new ProcessStartInfo("sqlite3", Path.Combine(Root, "src/App_Data/TuanStu.db"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            sqlite.StandardInput.Write(sql);
            sqlite.StandardInput.Close();
            string output = sqlite.StandardOutput.ReadToEnd();
            sqlite.WaitForExit();
            return output;
        }

        public void Dispose()
        {
            site.Kill(true);
            site.WaitForExit();
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }

    /// <summary>
    /// One visitor: its own cookies, the last page it loaded, and form posts made the way a
    /// browser makes them.
    /// </summary>
    public sealed class Browser
    {
        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient client;
        public Uri Url;
        public string Html;

        public Browser(params string[] cookies)
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
            for (int i = 0; i < cookies.Length; i += 2)
                Cookies.Add(client.BaseAddress, new Cookie(cookies[i], cookies[i + 1]));
        }

        public string Get(string url)
        {
            return Load(client.GetAsync(url).Result);
        }

        /// <summary>
        /// Posts the page's hidden fields, the given text fields and the pressed button, each
        /// named by the end of its name.
        /// </summary>
        public string Post(string button, params string[] fields)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (Match hidden in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            for (int i = 0; i < fields.Length; i += 2)
                form[Name(fields[i])] = fields[i + 1];
            form[Name(button)] = "x";
            return Load(client.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
        }

        /// <summary>
        /// The name of the index-th submit button that shows that text.
        /// </summary>
        public string Button(string text, int index = 0)
        {
            return Regex.Matches(Html, "name=\"([^\"]+)\" value=\"" + text + "\"")[index].Groups[1].Value;
        }

        private string Name(string end)
        {
            return Regex.Match(Html, "name=\"([^\"]*" + Regex.Escape(end) + ")\"").Groups[1].Value;
        }

        private string Load(HttpResponseMessage response)
        {
            response.EnsureSuccessStatusCode();
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            return Html;
        }
    }
}
