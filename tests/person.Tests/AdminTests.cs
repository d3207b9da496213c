/*
 * Drives the site's admin pages through Browser and checks what the pages show and what the
 * database holds through Site. Admin makes sure a boss account exists and logs in with a check
 * code read back from the session by a small page the test writes into the web root. Target takes
 * the control id out of a link's __doPostBack call, so a test can post it back as a click on that
 * link would.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace person.Tests;

[Collection("site")]
public class AdminTests
{
    readonly Site site;
    public AdminTests(Site site) { this.site = site; }

    /// <summary>
    /// The .x and .y fields make the post count as a click on the ImageButton1 image button, which
    /// is what submits the login form.
    /// </summary>
    static (string, string)[] LoginForm(string password, string code) => new[]
    {
        ("tname", "boss"), ("tpass", password), ("TextBox1", code), ("ImageButton1.x", "5"), ("ImageButton1.y", "5"),
    };

    /// <summary>Shows the check code image, then reads the code it keeps in the session through a page of the test's own.</summary>
    static string CheckCode(Site site, Browser b)
    {
        // The page prints Session["check"]; the image and this page are fetched through the same
        // Browser, so it reads the session the image has just filled.
        File.WriteAllText(Path.Combine(site.Root, "admin", "checkcode.aspx"), "<%@ Page Language=\"C#\" %><%= Session[\"check\"] %>");
        Assert.Equal("image/gif", b.Get("admin/image.aspx").ContentType);
        string code = b.Get("admin/checkcode.aspx").Page.Trim();
        Assert.Matches("^[0-9]{4}$", code);
        return code;
    }

    internal static Browser Admin(Site site)
    {
        // The account is added only when missing, so any number of tests can call Admin.
        if (site.Scalar("select count(*) from admin where username='boss'") is 0)
            site.Sql("insert into admin (username, userpass) values ('boss', 'right')");
        Browser b = new Browser(site);
        string code = CheckCode(site, b);
        // A good login answers with a script that moves the parent window to manage.aspx, not with
        // a redirect.
        Assert.Contains("parent.location.href='manage.aspx'", b.Get("admin/default.aspx").Post(LoginForm("right", code)).Page);
        return b;
    }

    /// <summary>
    /// Returns the control id from the first link whose text is exactly text, matched in ASP.NET's
    /// encoded form: __doPostBack(&amp;#39;grid$ctl01&amp;#39;,&amp;#39;&amp;#39;)"&gt;2&lt;/a&gt;
    /// gives grid$ctl01. No match gives an empty string, and text goes into the pattern unescaped.
    /// </summary>
    internal static string Target(string page, string text) =>
        Regex.Match(page, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\"[^>]*>" + text + "</a>").Groups[1].Value;

    [Fact]
    public void LoginChecksTheCodeAndThePassword()
    {
        Admin(site);
        Browser b = new Browser(site);
        string code = CheckCode(site, b);
        // Any four digits other than the real code serve as a wrong one.
        string wrongCode = code == "0000" ? "1111" : "0000";
        Assert.Contains("请输入验证码或验证码不正确", b.Get("admin/default.aspx").Post(LoginForm("right", wrongCode)).Page);
        // A code counts for one try, and a wrong one is told before the password's answer.
        Assert.Contains("请输入验证码或验证码不正确", b.Get("admin/default.aspx").Post(LoginForm("right", code)).Page);
        Assert.Contains("请输入验证码或验证码不正确", b.Get("admin/default.aspx").Post(LoginForm("wrong", wrongCode)).Page);
        // A new code is fetched because the tries above used up the old one.
        code = CheckCode(site, b);
        b.Get("admin/default.aspx").Post(LoginForm("wrong", code));
        Assert.Equal("/admin/fail.htm", b.Location);
        Assert.Contains("用户名或密码错误", b.Get("admin/fail.htm").Page);
        Assert.Equal("/admin/default.aspx", new Browser(site).Get("admin/editcoll.aspx").Location);
    }

    [Fact]
    public void PostsAreListedAddedAndDeleted()
    {
        Browser b = new Browser(site).Get("admin/Info_zw.aspx");
        Assert.Contains("请输入完整资料!", b.Post(("txtTitle", " "), ("TextBox1", "1"), ("Button1", "添加")).Page);
        b.Get("admin/Info_zw.aspx").Post(("txtTitle", "科长"), ("TextBox1", "3"), ("Button1", "添加"));
        object id = site.Scalar("select id from 职务 where 名称='科长' and 权限='3'");
        Assert.Contains("<a>科长</a>", b.Page);
        Assert.Contains($"?Id={id}\">删除</a>", b.Page);
        // The page's total must match every row of 职务, and it must fall by one after the GET with
        // Id deletes the new row.
        int count = Convert.ToInt32(site.Scalar("select count(*) from 职务"));
        Assert.Contains($">{count}</span>", b.Page);
        b.Get($"admin/Info_zw.aspx?Id={id}");
        Assert.Empty(site.Sql("select * from 职务 where 名称='科长'"));
        Assert.Contains($">{count - 1}</span>", b.Page);
    }

    [Fact]
    public void GuestBookIsListedRepliedToAndDeleted()
    {
        // gb10, the newest of the eleven, must be listed on page 1 and gone once the pager moves
        // to page 2.
        for (int i = 0; i < 11; i++)
            site.Sql("insert into guest (name, title, ly, re, rtime) values ('n', @t, '留言', '', '2026-01-01')", ("@t", "gb" + i));
        object last = site.Scalar("select max(id) from guest");
        Browser b = new Browser(site).Get("admin/admin_guest.aspx");
        Assert.Contains($"V_re.aspx?id={last}\">gb10</a>", b.Page);
        Assert.Contains($"admin_re.aspx?id={last}", b.Page);
        Assert.Contains("return confirm(", b.Page);
        b.Post(("__EVENTTARGET", Target(b.Page, "2")), ("__EVENTARGUMENT", ""));
        Assert.DoesNotContain("gb10<", b.Page);

        Browser re = new Browser(site).Get($"admin/admin_re.aspx?id={last}");
        Assert.Contains("gb10", re.Page);
        Assert.Contains("对不起留言或者回复不能为空", re.Post(("tbly", "留言"), ("tbre", ""), ("Button1", "回复")).Page);
        re.Get($"admin/admin_re.aspx?id={last}").Post(("tbly", "留言"), ("tbre", "已回复"), ("Button1", "回复"));
        Assert.Equal("/admin/admin_guest.aspx", re.Location);
        Assert.Contains("<span id=\"tbre\">已回复</span>", new Browser(site).Get($"admin/V_re.aspx?id={last}").Page);

        // The first 删除 link on page 1 must delete gb10, the newest entry, as the query below
        // checks.
        b.Get("admin/admin_guest.aspx").Post(("__EVENTTARGET", Target(b.Page, "删除")), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from guest where id=@id", ("@id", last)));
        Assert.DoesNotContain("gb10<", b.Page);
    }

    [Fact]
    public void ArticlesAreAddedEditedAndDeleted()
    {
        Assert.Equal("/admin/default.aspx", new Browser(site).Get("admin/addcoll.aspx").Location);
        Browser b = Admin(site).Get("admin/addcoll.aspx");
        Assert.Contains("增加文章成功", b.Post(("tbc_title", "文章甲"), ("Freetextbox1", "<p>正文</p>"), ("Button1", "增加")).Page);
        object id = site.Scalar("select c_id from collection where c_title='文章甲' and c_content='<p>正文</p>'");
        Assert.Contains($"editshowcoll.aspx?c_id={id}\">文章甲</a>", b.Get("admin/editcoll.aspx").Page);

        b.Get($"admin/editshowcoll.aspx?c_id={id}");
        Assert.Contains("value=\"文章甲\"", b.Page);
        b.Post(("tbc_title", "文章乙"), ("Freetextbox1", "新正文"), ("Button1", "修改"));
        Assert.Equal("/admin/editcoll.aspx", b.Location);
        Assert.Equal(new object[] { "文章乙", "新正文" }, site.Sql("select c_title, c_content from collection where c_id=@id", ("@id", id)).Single());

        // Ten newer articles leave it alone on page 2; deleting it there lists page 1.
        for (int i = 0; i < 10; i++) site.Sql("insert into collection (c_title, c_content) values ('文章丙', '正文')");
        b.Get("admin/editcoll.aspx").Post(("__EVENTTARGET", Target(b.Page, "2")), ("__EVENTARGUMENT", ""));
        // The article's own row is cut out, so that Target finds that row's 删除 link and not the
        // first one on the page.
        string row = Regex.Match(b.Page, $"c_id={id}\">.*?</tr>", RegexOptions.Singleline).Value;
        b.Post(("__EVENTTARGET", Target(row, "删除")), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from collection where c_id=@id", ("@id", id)));
        Assert.Contains("文章丙</a>", b.Page);
    }

    [Fact]
    public void JsLogWritesTheNewsTimeAndUser()
    {
        site.Sql("insert into news (title, kind, loguser, newtime) values ('jslog', 1, 'O''Neil', '2026-03-04 05:06:07')");
        object id = site.Scalar("select id from news where title='jslog'");
        string page = new Browser(site).Get($"admin/jsLog.aspx?id={id}").Page;
        Assert.StartsWith($"document.writeln(' <a href=dispnew.aspx?id={id} target=_blank>原始修改时间:", page);
        // Only the year and the time are checked, so the date format before them is left free.
        Assert.Contains("2026 05:06:07 修改者:O\\u0026#39;Neil</a><br>');", page);
    }
}
