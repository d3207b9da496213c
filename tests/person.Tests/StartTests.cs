/*
 * Checks the admin start pages: the main page's label, the frames manage.aspx chooses for an
 * anonymous or a logged-in session, that admin_exit clears the session, and that each page listed
 * by path in the two web.config files answers.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace person.Tests;

[Collection("site")]
public class StartTests
{
    readonly Site site;
    public StartTests(Site site) { this.site = site; }

    [Fact]
    public void MainPageShowsItsLabel()
    {
        Assert.Contains("登陆成功", new Browser(site).Get("admin/main.aspx").Page);
    }

    [Fact]
    public void ManagePointsItsLeftFrameAtLeftWithoutKind()
    {
        Browser b = new Browser(site).Get("admin/manage.aspx");
        // Without a login the left frame is left.aspx.
        Assert.Contains("<frame src=\"left.aspx\">", b.Page);
        Assert.Contains("open_close.aspx", b.Page);
        Assert.Equal(HttpStatusCode.OK, b.Get("admin/open_close.aspx").Status);
    }

    [Fact]
    public void ExitClearsTheSessionAndSendsTheParentToDefault()
    {
        Browser b = new Browser(site);
        site.Sql("insert into tblUser (UserName, Psw) values ('exit1', 'pw')");
        b.Get("ulogin.aspx").Post(("tname", "exit1"), ("tpass", "pw"), ("Button1", "登录"));
        // After a user login, manage.aspx switches to uleft.aspx.
        Assert.Contains("<frame src=\"uleft.aspx\">", b.Get("admin/manage.aspx").Page);
        Assert.Contains("parent.location.href='default.aspx'", b.Get("admin/admin_exit.aspx").Page);
        // After admin_exit, the same cookies get left.aspx again, so the session was cleared.
        Assert.Contains("<frame src=\"left.aspx\">", b.Get("admin/manage.aspx").Page);
    }

    [Fact]
    public void EveryCompiledPageConstructs()
    {
        foreach (string config in new[] { "web.config", "admin/web.config" })
        {
            string folder = config.Replace("web.config", "");
            // Each path="..." entry is requested relative to its config's folder.
            foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(site.Root, config)), "path=\"([^\"]+)\""))
            {
                Browser b = new Browser(site).Get(folder + m.Groups[1].Value);
                // A page that answers with "string resources" or 404 fails.
                Assert.DoesNotContain("string resources", b.Page);
                Assert.NotEqual(HttpStatusCode.NotFound, b.Status);
            }
        }
    }
}
