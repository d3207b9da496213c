/*
 * Registers users through reg.aspx: a valid form saves one tblUser row with its fields, and a
 * missing name or a mismatched password confirmation shows a message and saves nothing.
 */
using Xunit;

namespace person.Tests;

[Collection("site")]
public class RegisterTests
{
    readonly Site site;
    public RegisterTests(Site site) { this.site = site; }

    /// <summary>
    /// Everything but the name and the two passwords is fixed, with 上海 as the province and a note
    /// containing a space.
    /// </summary>
    static (string, string)[] Form(string name, string psw, string psw1) => new[]
    {
        ("dplBm", "上海"), ("dplSex", "女"), ("txtUserName", name), ("txtPsw", psw), ("txtPsw1", psw1),
        ("txtWeight", "50"), ("txtOld", "20"), ("txtHeight", "160"), ("txtNode", "备注 一"), ("Button1", "注册"),
    };

    [Fact]
    public void RegisterListsProvincesAndSavesTheUser()
    {
        Browser b = new Browser(site).Get("reg.aspx");
        Assert.Contains("<option value=\"上海\">上海</option>", b.Page);
        b.Post(Form("李四", "secret", "secret"));
        Assert.Contains("注册成功", b.Page);
        object[] row = site.Sql("select Psw, 性别, 省份, 年龄, 备注 from tblUser where UserName=@n", ("@n", "李四")).Single();
        // Age comes back as the string "20", and the note keeps its space.
        Assert.Equal(new object[] { "secret", "女", "上海", "20", "备注 一" }, row);
    }

    [Theory]
    [InlineData("", "a", "a", "用户名称未填写")]
    [InlineData("王五", "a", "b", "二次密码输入不正确")]
    public void RegisterRefusesAMistakeAndSavesNothing(string name, string psw, string psw1, string message)
    {
        // Each case posts one form: an empty name, or passwords "a" and "b" that differ.
        Browser b = new Browser(site).Get("reg.aspx").Post(Form(name, psw, psw1));
        Assert.Contains(message, b.Page);
        Assert.Empty(site.Sql("select * from tblUser where UserName=@n", ("@n", name)));
    }
}
