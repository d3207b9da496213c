/*
 * Covers what a visitor can do: the redirect from the index, login and logout, editing one's own
 * data, paging news by kind, the guest book, the GetUserInfo lookups, and the note written out as
 * JavaScript. LoggedIn seeds a user and returns a Browser holding its session cookies. Target
 * finds a link's postback target by its text, and tests copy one page into another Browser, or put
 * an earlier page back, to choose which form is posted.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace person.Tests;

[Collection("site")]
public class VisitorTests
{
    readonly Site site;
    public VisitorTests(Site site) { this.site = site; }

    /// <summary>
    /// Creates the user in 北京 with password pw and logs in; a successful login answers with a
    /// script that points the parent frame at admin/manage.aspx.
    /// </summary>
    Browser LoggedIn(string name)
    {
        site.Sql("insert into tblUser (UserName, Psw, 省份) values (@n, 'pw', '北京')", ("@n", name));
        Browser b = new Browser(site).Get("ulogin.aspx").Post(("tname", name), ("tpass", "pw"), ("Button1", "登录"));
        Assert.Contains("parent.location.href='admin/manage.aspx'", b.Page);
        return b;
    }

    static string Target(string page, string text) =>
        Regex.Match(page, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\">" + text + "</a>").Groups[1].Value;

    [Fact]
    public void IndexSendsTheVisitorToTheAdminLogin()
    {
        Browser b = new Browser(site).Get("index.aspx");
        // 302 Found, and Browser does not follow it.
        Assert.Equal(HttpStatusCode.Found, b.Status);
        Assert.Equal("/admin/default.aspx", b.Location);
    }

    [Fact]
    public void LoginOpensTheUserFramesAndRefusesAWrongPassword()
    {
        Browser b = LoggedIn("login1");
        Assert.Contains("<frame src=\"uleft.aspx\">", b.Get("admin/manage.aspx").Page);
        Browser wrong = new Browser(site).Get("ulogin.aspx").Post(("tname", "login1"), ("tpass", "nope"), ("Button1", "登录"));
        // The wrong password shows the error and leaves the session anonymous, so manage.aspx
        // still gives left.aspx.
        Assert.Contains("对不起，出错了", wrong.Page);
        Assert.Contains("<frame src=\"left.aspx\">", wrong.Get("admin/manage.aspx").Page);
    }

    [Fact]
    public void EditShowsAndSavesTheUsersData()
    {
        // Without a login, edit.aspx redirects to the login page.
        Assert.Equal("/ulogin.aspx", new Browser(site).Get("edit.aspx?id=edit1").Location);
        Browser b = LoggedIn("edit1");
        // Set directly in the database so the pre-filled txtWeight shows that the page reads the
        // row.
        site.Sql("update tblUser set 体重='60' where UserName='edit1'");
        b.Get("edit.aspx?id=edit1");
        Assert.Contains("value=\"60\" name=\"txtWeight\"", b.Page);
        b.Post(("txtPsw", "pw2"), ("txtWeight", "65"), ("txtOld", "41"), ("txtHeight", "175"), ("txtNode", "改过"), ("Button1", "修改"));
        Assert.Contains("修改成功", b.Page);
        Assert.Equal(new object[] { "pw2", "65", "41", "175", "改过" },
            site.Sql("select Psw, 体重, 年龄, 身高, 备注 from tblUser where UserName='edit1'").Single());
        // An id with no user row gives the parameter error.
        Assert.Contains("对不起参数有误", b.Get("edit.aspx?id=nobody").Page);
    }

    [Fact]
    public void HeaderShowsTheUserAndLogsOut()
    {
        Assert.DoesNotContain("退出登陆", new Browser(site).Get("guest.aspx").Page);
        Browser b = LoggedIn("header1");
        b.Get("guest.aspx");
        Assert.Contains("header1已经登陆了", b.Page);
        Assert.Contains("edit.aspx?id=header1", b.Page);
        b.Post(("__EVENTTARGET", Target(b.Page, "退出登陆")), ("__EVENTARGUMENT", ""));
        // Logging out redirects to /index.aspx, after which no page shows the user as logged in.
        Assert.Equal("/index.aspx", b.Location);
        Assert.DoesNotContain("已经登陆了", b.Get("news.aspx?id=1").Page);
    }

    [Fact]
    public void NewsPagesThroughItsKind()
    {
        // Forty rows of kind 7 fill three pages, so a page holds between 14 and 19 rows, with the
        // newest, news7-39, on page 1.
        for (int i = 0; i < 40; i++) site.Sql("insert into news (title, kind) values (@t, 7)", ("@t", "news7-" + i));
        site.Sql("insert into news (title, kind) values ('other kind', 8)");
        Browser b = new Browser(site).Get("news.aspx?id=7");
        Assert.Contains("总共3页", b.Page);
        Assert.Contains("第1页", b.Page);
        Assert.Contains("news7-39", b.Page);
        Assert.DoesNotContain("other kind", b.Page);
        b.Post(("__EVENTTARGET", "btnext"), ("__EVENTARGUMENT", ""));
        Assert.Contains("第2页", b.Page);
        Assert.Contains("news7-21", b.Page);
        b.Post(("__EVENTTARGET", "btnlast"), ("__EVENTARGUMENT", ""));
        Assert.Contains("第3页", b.Page);
        // The < after news7-0 makes the match stop at the end of the title.
        Assert.Contains("news7-0<", b.Page);
        b.Post(("__EVENTTARGET", Target(b.Page, "1")), ("__EVENTARGUMENT", ""));
        Assert.Contains("第1页", b.Page);
        // Previous on page 1 stays on page 1.
        b.Post(("__EVENTTARGET", "btnprev"), ("__EVENTARGUMENT", ""));
        Assert.Contains("第1页", b.Page);
    }

    [Fact]
    public void GuestBookNeedsALoginAndSavesAMessage()
    {
        Browser visitor = new Browser(site).Get("guest.aspx");
        Assert.Contains("不登陆 无法发送信息", visitor.Page);
        Browser b = LoggedIn("guest1").Get("guest.aspx?toUser=admin");
        // Gives the anonymous visitor the logged-in form. It posts to guest.aspx, its own last
        // path, and without a login nothing is saved.
        visitor.Page = b.Page;
        visitor.Post(("tbname", "访客"), ("tbtitle", "没登陆"), ("tbly", "留言"), ("Button3", "发送"));
        Assert.Empty(site.Sql("select id from guest where title='没登陆'"));
        // The message holds a newline.
        b.Post(("tbname", "访客"), ("DropDownList1", "image3.jpg"), ("tbtitle", "你好"), ("tbqq", "12345"), ("tbemail", "a@b.cn"),
            ("tburl", "http://a.cn"), ("tbly", "一行\n两行"), ("Button3", "发送"));
        // A saved message redirects to the admin guest page.
        Assert.Equal("/admin/admin_guest.aspx", b.Location);
        object[] row = site.Sql("select name, face, oicq, email, url, ly, re, title, [user], toUser, rtime from guest where title='你好'").Single();
        // The posted newline is stored as "<BR> ", [user] is the logged-in name, and toUser comes
        // from the query string; rtime is checked separately.
        Assert.Equal(new object[] { "访客", "image3.jpg", "12345", "a@b.cn", "http://a.cn", "一行<BR> 两行", "", "你好", "guest1", "admin" }, row[..10]);
        // rtime holds today's date with no time of day.
        Assert.Equal(DateTime.Today, row[10]);
    }

    [Fact]
    public void GetUserInfoFillsItsListsAndLooksEachUp()
    {
        site.Sql("insert into tblUser (UserName, Psw, 性别) values ('info1', 'secret', '男')");
        site.Sql("insert into 项目 (项目名称, 所属大类, 项目举行地点) values ('项目甲', '厂商', '成都')");
        object user = site.Scalar("select UserID from tblUser where UserName='info1'");
        object project = site.Scalar("select id from 项目 where 项目名称='项目甲'");
        Browser b = new Browser(site).Get("GetUserInfo.aspx");
        // Each list's option values join the id and names with hyphens, the same form the score
        // page posts.
        Assert.Contains($"<option value=\"{user}-info1\">", b.Page);
        Assert.Contains($"<option value=\"{project}-厂商-项目甲\">", b.Page);
        Assert.Contains("<option value=\"广东\">", b.Page);
        string page = b.Page;
        Assert.Contains("性别: 男", b.Post(("dpName", user + "-info1"), ("Button1", "获取数据")).Page);
        // The user lookup shows 性别 but never the password.
        Assert.DoesNotContain("secret", b.Page);
        // Puts back the first page so each lookup is posted from the original form.
        b.Page = page;
        Assert.Contains("项目举行地点: 成都", b.Post(("dpSubject", project + "-厂商-项目甲"), ("Button2", "获取数据")).Page);
        b.Page = page;
        Assert.Contains("名称: 广东", b.Post(("dpCity", "广东"), ("Button4", "获取数据")).Page);
    }

    [Fact]
    public void JsWritesTheNoteEscaped()
    {
        // The note holds an apostrophe and a < so that the escaping shows.
        site.Sql("insert into tblLeaveWord (isId, isNote, isUser) values (1, @n, 'js1')", ("@n", "it's <b>"));
        object id = site.Scalar("select id from tblLeaveWord where isUser='js1'");
        Assert.Equal("document.writeln('意见:it\\u0026#39;s \\u0026lt;b\\u0026gt;<br>意见发布者:js1<br>');",
            new Browser(site).Get("js.aspx?id=" + id).Page.Trim());
    }
}
