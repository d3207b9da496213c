/*
 * Drives the admin pages for projects (项目), score records in tblDeail, news review states, user
 * review and agreements through the shared Site fixture. Each test seeds rows with site.Sql,
 * fetches pages with a Browser whose Post sends back the current page's hidden fields to the last
 * fetched path, then checks the HTML and the database rows. Project and News insert a row and read
 * back its id, and Delete finds the postback target of one table row's 删除 link. The database is
 * shared by every class in the "site" collection, so tests that depend on paging or on which row
 * comes first empty 项目 or tblUser before seeding.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace person.Tests;

/// <summary>The admin side's projects, score records, news review, users and agreements.</summary>
[Collection("site")]
public class ProjectTests
{
    /// <summary>
    /// One Site per collection, so rows written here stay visible to the other test classes and
    /// theirs to these.
    /// </summary>
    readonly Site site;
    public ProjectTests(Site site) { this.site = site; }

    /// <summary>
    /// Inserts a project in 成都 whose intro is the rich text &lt;b&gt;简介&lt;/b&gt;, with the given
    /// name and 所属大类 defaulting to 厂商.
    /// </summary>
    object Project(string name, string kind = "厂商")
    {
        site.Sql("insert into 项目 (项目名称, 项目举行地点, 所属大类, 项目情况简介) values (@n, '成都', @k, '<b>简介</b>')", ("@n", name), ("@k", kind));
        // Reads back max(id) for the name, so if a name was inserted twice the newest row's id is
        // returned.
        return site.Scalar("select max(id) from 项目 where 项目名称=@n", ("@n", name));
    }

    /// <summary>
    /// Inserts a news row whose 类型 is always 请示; t1, isState, 省份 and 人员 default to "100", 1, "" and
    /// "".
    /// </summary>
    object News(string title, int kind, string t1 = "100", int state = 1, string persons = "", string province = "")
    {
        site.Sql("insert into news (title, kind, t1, isState, 省份, 人员, 类型) values (@t, @k, @m, @s, @v, @p, '请示')",
            ("@t", title), ("@k", kind), ("@m", t1), ("@s", state), ("@v", province), ("@p", persons));
        // Looks the id up by title, so titles must not repeat across tests: Scalar takes only the
        // first row returned.
        return site.Scalar("select id from news where title=@t", ("@t", title));
    }

    /// <summary>
    /// Cuts the page from the first `id={id}"` to the next &lt;/tr&gt; (lazy, and Singleline so it
    /// crosses lines), which is the markup of that one row, and hands it to AdminTests.Target with
    /// the link text 删除.
    /// </summary>
    static string Delete(string page, object id) =>
        AdminTests.Target(Regex.Match(page, $"id={id}\".*?</tr>", RegexOptions.Singleline).Value, "删除");

    [Fact]
    public void AddGysSavesAProjectWithItsRichText()
    {
        Browser b = new Browser(site).Get("admin/add_gys.aspx");
        // The kind list must offer 代理商 before it is posted as dplKind.
        Assert.Contains("<option value=\"代理商\">代理商</option>", b.Page);
        b.Post(("tbtitle", "新项目"), ("t1", "重庆"), ("dplKind", "代理商"), ("t3", "五月"), ("t4", "甲类"), ("t5", "王"), ("t6", "139"),
            ("Freetextbox1", "<p>介绍</p>"), ("btnew", "提交"));
        // StartsWith: the success text must open the response body.
        Assert.StartsWith("新增成功", b.Page);
        // Columns come back in select order, so t1 maps to 项目举行地点, dplKind to 所属大类, the rich text
        // is stored unchanged, and t3–t6 follow. Single also fails if the project was saved twice.
        Assert.Equal(new object[] { "重庆", "代理商", "<p>介绍</p>", "五月", "甲类", "王", "139" },
            site.Sql("select 项目举行地点, 所属大类, 项目情况简介, 项目举行时间, 项目类型, 项目责任人姓名, 项目责任人联系方式 from 项目 where 项目名称='新项目'").Single());
    }

    [Fact]
    public void DispGysShowsAProjectByItsColumns()
    {
        object id = Project("展示项目");
        string page = new Browser(site).Get($"admin/disp_gys.aspx?id={id}").Page;
        // Fields t1, t2 and t3 carry the project's name, place and kind.
        Assert.Contains("value=\"展示项目\" name=\"t1\"", page);
        Assert.Contains("value=\"成都\" name=\"t2\"", page);
        Assert.Contains("value=\"厂商\" name=\"t3\"", page);
        // The stored <b> intro is HTML-encoded inside the textarea.
        Assert.Contains("&lt;b&gt;简介&lt;/b&gt;</textarea>", page);
    }

    [Fact]
    public void EditGysListsPagesFiltersAndDeletesAfterTheAdminLogin()
    {
        // Without the admin login the page answers with a SQL syntax error instead of the list.
        Assert.Contains("Incorrect syntax near", new Browser(site).Get("admin/edit_Gys.aspx").Page);
        // With the table emptied the list holds exactly these eleven rows, and the last one
        // inserted, 翻页9, lies beyond the first page.
        site.Sql("delete from 项目");
        object id = Project("列表项目");
        for (int i = 0; i < 10; i++) Project("翻页" + i);
        Browser b = AdminTests.Admin(site);
        b.Get("admin/edit_Gys.aspx");
        Assert.Contains($"disp_gys.aspx?id={id}\">列表项目</a>", b.Page);
        Assert.DoesNotContain("翻页9", b.Page);
        // &gt; is the encoded label of the next-page link, whose postback target is posted to
        // reach page 2.
        b.Post(("__EVENTTARGET", AdminTests.Target(b.Page, "&gt;")), ("__EVENTARGUMENT", ""));
        Assert.Contains("翻页9", b.Page);
        // Filtering answers with a redirect that Browser does not follow, so the page is fetched
        // again on the next line.
        b.Post(("TextBox1", "翻页"), ("Button1", "筛选"));
        Assert.Equal("/admin/edit_Gys.aspx", b.Location);
        // The filter outlasts the redirect: 列表项目 is hidden while the 翻页 rows remain.
        Assert.DoesNotContain("列表项目", b.Get("admin/edit_Gys.aspx").Page);
        Assert.Contains("翻页9", b.Page);
        // 返回 posts to admin/edit_Gys.aspx, the last path fetched, and brings back the unfiltered
        // list.
        Assert.Contains("列表项目", b.Post(("Button2", "返回")).Page);
        // Fetched again so that the delete is posted from the first page, where 列表项目's row is.
        b.Get("admin/edit_Gys.aspx");
        b.Post(("__EVENTTARGET", Delete(b.Page, id)), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from 项目 where id=@id", ("@id", id)));
        Assert.DoesNotContain("列表项目", b.Page);
    }

    [Fact]
    public void EditTzsListsProjectsAndDeletesOne()
    {
        site.Sql("delete from 项目");
        object id = Project("删除项目");
        for (int i = 0; i < 10; i++) Project("填充" + i);
        // Unlike edit_Gys, this list needs no login.
        Browser b = new Browser(site).Get("admin/edit_tzs.aspx");
        Assert.Contains($"disp_gys.aspx?id={id}\">删除项目</a>", b.Page);
        // The delete link asks for confirmation in client script; the test posts its target
        // directly, so that prompt never runs.
        Assert.Contains("return confirm(", b.Page);
        b.Post(("__EVENTTARGET", Delete(b.Page, id)), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from 项目 where id=@id", ("@id", id)));
        Assert.DoesNotContain("删除项目", b.Page);
    }

    [Fact]
    public void AddTzsSavesEditsAndRefusesAScore()
    {
        // The scorer needs only a name and password for the score form to list it.
        site.Sql("insert into tblUser (UserName, Psw) values ('scorer', 'pw')");
        object user = site.Scalar("select UserID from tblUser where UserName='scorer'");
        object project = Project("评分项目", "分销商");
        Browser b = new Browser(site).Get("admin/add_tzs.aspx");
        // The option values join the id and names with hyphens: "{UserID}-{UserName}" and
        // "{id}-{所属大类}-{项目名称}".
        b.Post(("dpName", $"{user}-scorer"), ("DP1", $"{project}-分销商-评分项目"), ("txtFen", "77"), ("btnew", "提交"));
        Assert.Contains("发布成功", b.Page);
        // Exactly one tblDeail row must join this user and project with Fen 77.
        Assert.Single(site.Sql("select id from tblDeail where UserID=@u and SubjectID=@p and Fen=77", ("@u", user), ("@p", project)));

        // A fixed id lets the score and its news row share 9001, and the edit page is addressed by
        // that id.
        object score = 9001;
        site.Sql("insert into tblDeail (id, SubjectID, UserID, Fen) values (9001, @p, @u, 77)", ("@p", project), ("@u", user));
        site.Sql("insert into news (id, title, kind) values (9001, '评分公文', 1)");
        // In edit mode the form is filled from row 9001 and its button reads 修改.
        b.Get($"admin/add_tzs.aspx?action=edit&id={score}");
        Assert.Contains("value=\"77\"", b.Page);
        Assert.Contains("value=\"修改\"", b.Page);
        string edit = b.Page;
        // A second score opened in another tab of the same session; the first tab's form is then posted.
        site.Sql("insert into tblDeail (id, SubjectID, UserID, Fen) values (9002, @p, @u, 77)", ("@p", project), ("@u", user));
        site.Sql("insert into news (id, title, kind) values (9002, '另一公文', 1)");
        // After this request lastPath is the 9002 edit URL, and Post always sends to lastPath.
        b.Get("admin/add_tzs.aspx?action=edit&id=9002");
        // Puts back the first tab's page so its hidden fields are the ones posted.
        b.Page = edit;
        b.Post(("dpName", $"{user}-scorer"), ("DP1", $"{project}-分销商-评分项目"), ("txtFen", "91"), ("btnew", "修改"));
        // The form is posted to the URL with id=9002, yet 9001 takes the new score of 91 while
        // 9002 keeps 77, so the record edited must come from the posted form, not from the query
        // string or the latest page opened.
        Assert.Equal(91, site.Scalar("select Fen from tblDeail where id=@id", ("@id", score)));
        Assert.Equal(77, site.Scalar("select Fen from tblDeail where id=9002"));

        b.Page = edit;
        // The first 不同意 click carries no opinion text; only the second post, made from the page
        // that click returns, is checked.
        b.Post(("UnApply1$Button1", "不同意"));
        b.Post(("UnApply1$TextBox1", "分数不对"), ("UnApply1$Button1", "不同意"));
        Assert.Contains("意见提交成功", b.Page);
        // The note is stored in tblLeaveWord with isId pointing at the score's id, 9001.
        Assert.Equal(score, site.Scalar("select isId from tblLeaveWord where isNote='分数不对'"));
        // Refusing the score sets the news row that shares its id to isState -1.
        Assert.Equal(-1, site.Scalar("select isState from news where id=@id", ("@id", score)));
    }

    [Fact]
    public void DispnewSendsEachKindToItsForm()
    {
        object scored = News("类一", 1), other = News("类二", 2);
        // Kind 1 goes to the score form and kind 2 to addnews.aspx, both in edit mode with the
        // same id; the Location header holds a path from the site root.
        Assert.Equal($"/admin/add_tzs.aspx?action=edit&id={scored}", new Browser(site).Get($"admin/dispnew.aspx?id={scored}").Location);
        Assert.Equal($"/admin/addnews.aspx?action=edit&id={other}", new Browser(site).Get($"admin/dispnew.aspx?id={other}").Location);
    }

    [Fact]
    public void VnewsListsRaisesResetsAndDeletes()
    {
        // jbid selects rows by isState: a row in state 4 is listed under jbid=4, and a row in
        // state 6 is not.
        object id = News("审核公文", 3, state: 4);
        object gone = News("删掉公文", 3, state: 6);
        Browser b = new Browser(site).Get("admin/vnews.aspx?jbid=4");
        Assert.Contains($"dispnew.aspx?id={id}\">审核公文</a>", b.Page);
        Assert.DoesNotContain("删掉公文", b.Page);
        // The 退回 link is a relative query string with its & written as &amp;.
        Assert.Contains($"href=\"?Sh=2&amp;id={id}\">退回</a>", b.Page);
        // The 审核 href is taken from the page, HTML-decoded and appended to the page path;
        // following it moves the row from state 4 to 5.
        b.Get("admin/vnews.aspx" + System.Net.WebUtility.HtmlDecode(Regex.Match(b.Page, $"href=\"([^\"]+)\">审核</a>").Groups[1].Value));
        Assert.Equal(5, site.Scalar("select isState from news where id=@id", ("@id", id)));
        // 退回 puts the row in state 1.
        b.Get($"admin/vnews.aspx?Sh=2&id={id}");
        Assert.Equal(1, site.Scalar("select isState from news where id=@id", ("@id", id)));
        // The state-6 row only appears under jbid=6, so its delete link is read from that list.
        b.Get("admin/vnews.aspx?jbid=6");
        b.Post(("__EVENTTARGET", Delete(b.Page, gone)), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from news where id=@id", ("@id", gone)));
    }

    [Fact]
    public void UeditnewsListsTheUsersRowsAndDeletes()
    {
        site.Sql("insert into tblUser (UserName, Psw, 省份) values ('reader', 'pw', '四川')");
        // Both rows share kind, province and 类型; only 人员, here ";reader;", decides which one the
        // logged-in reader sees.
        object mine = News("我的公文", 4, persons: ";reader;", province: "四川");
        News("他的公文", 4, persons: ";other;", province: "四川");
        Browser b = new Browser(site).Get("ulogin.aspx").Post(("tname", "reader"), ("tpass", "pw"), ("Button1", "登录"));
        b.Get("admin/Ueditnews.aspx");
        Assert.Contains($"dispnew.aspx?id={mine}\">我的公文</a>", b.Page);
        Assert.DoesNotContain("他的公文", b.Page);
        Assert.Contains("<option value=\"请示\">请示</option>", b.Page);
        // Filters on 请示, the 类型 that News always writes, with an empty text box.
        b.Post(("TextBox2", ""), ("DropDownList1", "请示"), ("Button1", "筛选"));
        Assert.Contains("我的公文", b.Page);
        b.Post(("__EVENTTARGET", Delete(b.Page, mine)), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from news where id=@id", ("@id", mine)));
    }

    [Fact]
    public void ViewUser1ListsTheUsersToReviewAndDeletes()
    {
        // Only users with isapply 0 are listed for review; applied1, with 1, must stay hidden.
        site.Sql("insert into tblUser (UserName, Psw, 权限, isapply) values ('review1', 'pw', 2, 0)");
        site.Sql("insert into tblUser (UserName, Psw, 权限, isapply) values ('applied1', 'pw', 2, 1)");
        object id = site.Scalar("select UserID from tblUser where UserName='review1'");
        Browser b = new Browser(site).Get("admin/View_User1.aspx");
        Assert.Contains("edit.aspx?id=review1\">review1</a>", b.Page);
        Assert.DoesNotContain("applied1", b.Page);
        // The row runs from review1's name link to its </tr>.
        string row = Regex.Match(b.Page, "review1</a>.*?</tr>", RegexOptions.Singleline).Value;
        // The first __doPostBack target in that row is posted; the quotes around it are written as
        // &#39;, which [^&]+ stops at.
        b.Post(("__EVENTTARGET", Regex.Match(row, "__doPostBack\\(&#39;([^&]+)&#39;").Groups[1].Value), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from tblUser where UserID=@id", ("@id", id)));
    }

    [Fact]
    public void ViewUser1ListsByTheReviewersRightsAndEditApproves()
    {
        // A reviewer with 权限 1 in 江苏.
        site.Sql("insert into tblUser (UserName, Psw, 省份, 权限) values ('checker', 'pw', '江苏', 1)");
        site.Sql("insert into tblUser (UserName, Psw, 省份, 权限, isapply) values ('newcomer', 'pw', '江苏', 0, 0)");
        site.Sql("insert into tblUser (UserName, Psw, 省份, 权限, isapply) values ('outsider', 'pw', '广东', 0, 0)");
        Browser b = new Browser(site).Get("ulogin.aspx").Post(("tname", "checker"), ("tpass", "pw"), ("Button1", "登录"));
        // The list follows the reviewer's province: newcomer in 江苏 is listed, outsider in 广东 is
        // not.
        Assert.Contains("edit.aspx?id=newcomer\">newcomer</a>", b.Get("admin/View_User1.aspx").Page);
        Assert.DoesNotContain("outsider", b.Page);
        // 审核 on edit.aspx sets isapply to 1, so newcomer drops out of the review list.
        Assert.Contains("审核成功", b.Get("edit.aspx?id=newcomer").Post(("Button2", "审核")).Page);
        Assert.Equal(1, site.Scalar("select isapply from tblUser where UserName='newcomer'"));
        Assert.DoesNotContain("newcomer", b.Get("admin/View_User1.aspx").Page);
    }

    [Fact]
    public void ViewUserListsOnlyForAnAuthenticatedUser()
    {
        // Empties tblUser, users from other tests included, so the eleven rows below make up the
        // whole list.
        site.Sql("delete from tblUser");
        for (int i = 1; i <= 11; i++) site.Sql("insert into tblUser (UserName, Psw, 省份) values (@n, 'pw', '浙江')", ("@n", "counted" + i));
        string anonymous = new Browser(site).Get("admin/View_User.aspx").Page;
        // An anonymous visitor gets a history.go(-1) script and none of the users.
        Assert.Contains("history.go(-1)", anonymous);
        Assert.DoesNotContain("counted1", anonymous);
        // Basic authentication as inspector with an empty password; no tblUser row exists for that
        // name.
        Browser b = new Browser(site, "inspector").Get("admin/View_User.aspx");
        Assert.DoesNotContain("history.go(-1)", b.Page);
        // The eleventh user stands alone on page 2; deleting him there lists page 1.
        object[] last = site.Sql("select UserID, UserName from tblUser order by UserID").Last();
        b.Post(("__EVENTTARGET", AdminTests.Target(b.Page, "&gt;")), ("__EVENTARGUMENT", ""));
        // Rows link by user name (edit.aspx?id=name), so Delete is given the name, not the UserID.
        b.Post(("__EVENTTARGET", Delete(b.Page, last[1])), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from tblUser where UserID=@id", ("@id", last[0])));
        object[] first = site.Sql("select UserID, UserName from tblUser order by UserID").First();
        object users = site.Scalar("select count(*) from tblUser");
        Assert.Contains($"edit.aspx?id={first[1]}\"", b.Page);
        // The first user's row is now on the page shown.
        b.Post(("__EVENTTARGET", Delete(b.Page, first[1])), ("__EVENTARGUMENT", ""));
        Assert.Empty(site.Sql("select * from tblUser where UserID=@id", ("@id", first[0])));
        // Removing the first user lowers the count by exactly one, so the delete matches a single
        // row.
        Assert.Equal((int)users - 1, site.Scalar("select count(*) from tblUser"));
    }

    [Fact]
    public void AgreementsAreSavedAndShown()
    {
        Browser b = new Browser(site).Get("admin/add_xynr.aspx");
        // A field named 55 carries the value RadioButton1; the other fields fill the agreement's
        // columns.
        b.Post(("55", "RadioButton1"), ("tbtitle", "协议甲"), ("t1", "类别"), ("t2", "签定"), ("t3", "经理"), ("t4", "归属"), ("t5", "项目"),
            ("t6", "内容"), ("btnew", "提交"));
        Assert.StartsWith("新增成功", b.Page);
        // Found by both name and content, so the content must have been saved from t6.
        object id = site.Scalar("select id from 协议内容 where 协议名称='协议甲' and 协议内容='内容'");
        string page = new Browser(site).Get($"admin/disp_xynr.aspx?id={id}").Page;
        Assert.Contains("value=\"协议甲\" name=\"tbtitle\"", page);
        Assert.Contains("value=\"归属\" name=\"t4\"", page);
        // The content appears right after a CRLF that follows the textarea's opening tag.
        Assert.Contains("\r\n内容</textarea>", page);
    }
}
