using System.Data.SqlClient;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace person.Tests;

/// <summary>
/// The site as the README starts it: a copy of the web root served by the web server stand-in
/// under mono, on a fresh database of the SQL Server stand-in; each on a free port of 127.0.0.1.
/// </summary>
public sealed class Site : IDisposable
{
    public readonly string Root;
    public readonly string ConnectionString;
    readonly int webPort;
    readonly Process web;

    public Site()
    {
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        string repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "person.csproj"))) repo = Path.GetDirectoryName(repo);
        Root = Path.Combine(Path.GetTempPath(), "person-site-" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(repo, "web"), Root);

        int sqlPort = FreePort();
        string config = Path.Combine(Root, "web.config");
        // One pooled connection, given up after 3 s: a page that leaves its connection open fails the next request.
        File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1,14330", "127.0.0.1," + sqlPort)
            .Replace("Encrypt=false", "Encrypt=false;Max Pool Size=1;Connect Timeout=3"));
        ConnectionString = "Data Source=127.0.0.1," + sqlPort + ";User ID=person;Password=person;Encrypt=false;Pooling=false";
        string[] sqlArgs = { sqlPort.ToString(), Path.Combine(Root, "App_Data", "schema.sql"), Path.Combine(Root, "App_Data", "person.db") };
        new Thread(() => SqlServer.Program.Main(sqlArgs)) { IsBackground = true }.Start();

        webPort = FreePort();
        web = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Root, "bin", "WebServer.exe")}\" {webPort} \"{Root}\"")
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });
        web.OutputDataReceived += (_, _) => { };
        web.ErrorDataReceived += (_, _) => { };
        web.BeginOutputReadLine();
        web.BeginErrorReadLine();
        for (int i = 0; ; i++)
        {
            try
            {
                if (new Browser(this).Get("admin/open_close.aspx").Status == HttpStatusCode.OK) break;
            }
            catch (HttpRequestException) when (i < 240)
            {
                Thread.Sleep(500);
            }
        }
    }

    public Uri Url(string path) => new Uri("http://127.0.0.1:" + webPort + "/" + path);

    /// <summary>Runs one statement on the site's database and returns its rows.</summary>
    public List<object[]> Sql(string sql, params (string Name, object Value)[] parameters)
    {
        using SqlConnection conn = new SqlConnection(ConnectionString);
        conn.Open();
        using SqlCommand cmd = new SqlCommand(sql, conn);
        foreach ((string name, object value) in parameters) cmd.Parameters.AddWithValue(name, value);
        using SqlDataReader reader = cmd.ExecuteReader();
        List<object[]> rows = new List<object[]>();
        while (reader.Read())
        {
            object[] row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }
        return rows;
    }

    public object Scalar(string sql, params (string Name, object Value)[] parameters) => Sql(sql, parameters).FirstOrDefault()?[0];

    public void Dispose()
    {
        try { web.Kill(true); } catch (InvalidOperationException) { }
        try { Directory.Delete(Root, true); } catch (IOException) { }
    }

    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}

[CollectionDefinition("site")]
public sealed class SiteCollection : ICollectionFixture<Site> { }

/// <summary>One visitor: keeps its cookies, fetches pages and posts their forms back.</summary>
public sealed class Browser
{
    readonly Site site;
    readonly HttpClient http;
    public HttpStatusCode Status;
    public string Page = "";
    public string Location;
    public string ContentType;
    /// <summary>The charset that the last answer's Content-Type names: its page is read, and its form posted, in it.</summary>
    System.Text.Encoding charset = System.Text.Encoding.UTF8;
    string lastPath;

    public Browser(Site site)
    {
        this.site = site;
        http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() });
    }

    public Browser(Site site, string user) : this(site)
    {
        http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(
            "Basic", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(user + ":")));
    }

    public Browser Get(string path)
    {
        lastPath = path;
        return Answer(http.GetAsync(site.Url(path)).GetAwaiter().GetResult());
    }

    /// <summary>Posts the last page's form back with its hidden fields and the given fields.</summary>
    public Browser Post(params (string Name, string Value)[] fields)
    {
        Dictionary<string, string> form = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        foreach ((string name, string value) in fields) form[name] = value;
        // As a browser posts: the fields URL-encoded in the page's charset, which the Content-Type leaves unnamed.
        StringContent body = new StringContent(string.Join("&", form.Select(f =>
            System.Web.HttpUtility.UrlEncode(f.Key, charset) + "=" + System.Web.HttpUtility.UrlEncode(f.Value, charset))));
        body.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
        return Answer(http.PostAsync(site.Url(lastPath), body).GetAwaiter().GetResult());
    }

    Browser Answer(HttpResponseMessage response)
    {
        Status = response.StatusCode;
        Location = response.Headers.Location?.ToString();
        ContentType = response.Content.Headers.ContentType?.MediaType;
        string name = response.Content.Headers.ContentType?.CharSet;
        charset = name == null ? System.Text.Encoding.UTF8 : System.Text.Encoding.GetEncoding(name);
        Page = charset.GetString(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
        return this;
    }
}
