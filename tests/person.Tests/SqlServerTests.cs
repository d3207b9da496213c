/*
 * Checks the database behaviour the site's pages rely on. Typed parameters must keep their values
 * and types, and the T-SQL forms the pages write must run: the dbo. prefix, bracketed names, LIKE
 * built by string concatenation, and delete without from. Bad statements must come back as
 * SqlException. A page written into the web root checks that the site's own DBConn class works
 * over the configured connection.
 */
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace person.Tests;

/// <summary>The SQL Server stand-in's rules that the pages rest on.</summary>
[Collection("site")]
public class SqlServerTests
{
    readonly Site site;
    public SqlServerTests(Site site) { this.site = site; }

    [Fact]
    public void ParametersKeepTheirValuesAndTypes()
    {
        // A time with whole seconds, so the round trip can be compared exactly.
        DateTime when = new DateTime(2026, 5, 4, 13, 14, 15);
        site.Sql("insert into news (title, kind, newtime) values (@title, @kind, @time)",
            ("@title", "标题 'q'"), ("@kind", 3), ("@time", when));
        object[] row = site.Sql("select title, kind, newtime, isState from news where title=@t", ("@t", "标题 'q'")).Single();
        // isState, which was not inserted, comes back as 1, and kind as an int.
        Assert.Equal(new object[] { "标题 'q'", 3, when, 1 }, row);

        using SqlConnection conn = new SqlConnection(site.ConnectionString);
        conn.Open();
        SqlCommand cmd = new SqlCommand("select count(*) from news where title=@t", conn);
        // Declared VarChar of size 20 rather than the NVarChar that AddWithValue infers for a
        // string, and it must still match the same row.
        cmd.Parameters.Add(new SqlParameter("@t", SqlDbType.VarChar, 20)).Value = "标题 'q'";
        Assert.Equal(1, cmd.ExecuteScalar());
    }

    [Fact]
    public void TheSitesTSqlFormsAreRewritten()
    {
        // No column list: the eleven values fill guest's columns in table order.
        site.Sql("insert into guest values ('n','f','q','e','u','ly','',@time,'t','u1','u2')", ("@time", DateTime.Today));
        object id = site.Scalar("select max(id) from dbo.guest where toUser='u2'");
        Assert.Equal("ly", site.Scalar("select ly from guest where id=@id", ("@id", id)));
        Assert.Equal(1, site.Scalar("select count(*) from guest where [user] like '%'+@u+'%'", ("@u", "u1")));
        // delete without from, with extra spaces, and the id passed as a string.
        site.Sql("delete   guest where id=@id", ("@id", id.ToString()));
        Assert.Equal(0, site.Scalar("select count(*) from guest where id=@id", ("@id", id)));
    }

    [Fact]
    public void ABadStatementIsATdsError()
    {
        SqlException e = Assert.Throws<SqlException>(() => site.Sql("select * from no_such_table"));
        Assert.Contains("no_such_table", e.Message);
        // An empty in() list must also raise an error.
        Assert.Throws<SqlException>(() => site.Sql("select * from view_gysgl where 所属大类 in() "));
    }

    [Fact]
    public void DBConnRunsItsSqlOnTheStrConnSetting()
    {
        // The page is compiled from the copied web root on its first request.
        File.WriteAllText(Path.Combine(site.Root, "dbconn.aspx"), """
            <%@ Page Language="C#" %>
            <%
                TestOnline.DBConn db = new TestOnline.DBConn();
                Response.Write(db.ExecuteNonQuery("insert into 职务 (名称, 权限) values ('dbconn', '1')"));
                Response.Write("," + db.getDataSet("select count(*) from 职务 where 名称='dbconn'").Tables[0].Rows[0][0]);
                System.Data.SqlClient.SqlDataReader r = db.getDataReader("select 权限 from 职务 where 名称='dbconn'");
                r.Read();
                Response.Write("," + r[0]);
                r.Close();
                db.Close();
            %>
            """);
        // 1,1,1: one row inserted, a count of one, and the 权限 value read back.
        Assert.Equal("1,1,1", new Browser(site).Get("dbconn.aspx").Page.Trim());
    }
}
