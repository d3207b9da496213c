/*
 * Counts tblUser rows that match the entered name and password. On a match it stores the name,
 * province and permission columns in the session and sends the parent window to admin/manage.aspx.
 * On no match it clears Session["User"], shows an alert and sends the parent window to index.aspx.
 * Both queries share one connection.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.Sql;
namespace person
{
    public partial class uLogin : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            string sql;
           
            // Despite its name, this holds the trimmed password, not SQL.
            sql = tpass.Text.Trim();
            SqlConnection cn = DB.createConn();

            //打开cn这个信道
            cn.Open();
            //选择相关参数
            SqlCommand check_user_name = new SqlCommand("select count(*) from tbluser where username=@username and psw=@userpass", cn);
            // With sizes of 20 and 50, longer input values are cut to that length before they are
            // compared.
            check_user_name.Parameters.Add(new SqlParameter("@username", SqlDbType.VarChar, 20));
            check_user_name.Parameters["@username"].Value = tname.Text.Trim();
            check_user_name.Parameters.Add(new SqlParameter("@userpass", SqlDbType.VarChar, 50));
            check_user_name.Parameters["@userpass"].Value = sql;
            try
            {
                // Any count above zero logs the user in, so two matching rows work the same as
                // one.
                int temp = Convert.ToInt32(check_user_name.ExecuteScalar());
                if (temp > 0)
                {
                    Session["User"] = tname.Text.Trim();
                    
                    String tableName, strSql;

                    tableName = "tblUser";

                    //查询全部数据
                    strSql = "select * from " + tableName + " where username=@username";
                    //数据库的通道
                    SqlDataAdapter adapter = new SqlDataAdapter(strSql, cn);
                    adapter.SelectCommand.Parameters.AddWithValue("@username", tname.Text.Trim());
                    DataSet ds = new DataSet();
                    //把这个数据集填充
                    adapter.Fill(ds, tableName);


                    // The count has just found a match, so Rows[0] is the first row for that name.
                    DataRow rp= ds.Tables["tblUser"].Rows[0];
                    Session["bm"] = rp["省份"].ToString();
                    Session["qx"] = rp["权限"].ToString();
                    // "11" is not "1", so dP shows the resume link text for this login.
                    Session["kind"] = "11";
                  
                    // Setting parent.location lets the login run inside a frame and move the whole
                    // page.
                    Response.Write("<script>parent.location.href='admin/manage.aspx';</script>");
                }
                else
                {

                    
                    Session["User"] = null;
                    Response.Write("<script>alert('对不起，出错了');</script>");
                    Response.Write("<script>parent.location.href='index.aspx';</script>");
                }
                
                check_user_name.Connection.Close();
                cn.Close();
            }
            catch
            {

                // Any exception ends up here with an alert and no redirect. If it happens after
                // Session["User"] was set, the name stays set.
                Response.Write("<script>alert('对不起，出错了');</script>");
            }
            finally
            {
                // Closing an already closed SqlConnection does nothing, so this extra Close is
                // harmless on the success path.
                cn.Close();
            }
        }
    }
}
