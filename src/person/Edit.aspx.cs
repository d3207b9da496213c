/*
 * Loads one tblUser row, chosen by the "id" query value, into text boxes on the first request,
 * then lets the user save edits or mark that row approved. Page_Load copies the id into Label1,
 * and both click handlers read the row key from Label1. Button1_Click checks the name and
 * password, then updates the password, weight, age, height and note columns. Button2_Click sets
 * isapply to 1 for the same row.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace person
{
    public partial class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// Set only during the first load. On postbacks it stays null, which is why the handlers
        /// use Label1 as the key.
        /// </summary>
        public string newid;
        protected void Button1_Click(object sender, EventArgs e)
        {
            // The connection is opened only after both checks pass, so an early return leaves it
            // unopened.
            SqlConnection cn = DB.createConn();
            // Only an empty value is rejected; a value of spaces passes.
            if (this.txtUserName.Text.ToString().Length == 0)
            { Response.Write("<script>alert('用户名称未填写')</script>"); return; }
            if (this.txtPsw.Text.ToString().Length == 0)
            { Response.Write("<script>alert('密码未填写')</script>"); return; }
            string nyName = this.txtUserName.Text;
            string npsw = this.txtPsw.Text;
            string weight = this.txtWeight.Text;
            string oId = this.txtOld.Text;
            string height = this.txtHeight.Text;
            string note = this.txtNode.Text;
            



            // UserName is not in the SET list. The row is matched by Label1, so txtUserName only
            // has to be non-empty.
            string xz = "Update tblUser set   Psw=@Psw,体重=@Weight,年龄=@Age,身高=@Height,备注=@Note where UserName=@UserName";
             SqlCommand kcml = new SqlCommand(xz, cn);
             kcml.Parameters.AddWithValue("@Psw", npsw);
             kcml.Parameters.AddWithValue("@Weight", weight);
             // All values are bound as strings. txtOld fills the age column.
             kcml.Parameters.AddWithValue("@Age", oId);
             kcml.Parameters.AddWithValue("@Height", height);
             kcml.Parameters.AddWithValue("@Note", note);
             kcml.Parameters.AddWithValue("@UserName", Label1.Text);
             cn.Open();
             kcml.ExecuteNonQuery();
             cn.Close();
             // The alert appears once ExecuteNonQuery returns, even if no row matched.
             Response.Write("<script>alert('修改成功')</script>");
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only a logged-in user (ulogin.aspx) or a signed-in reviewer (admin/View_User.aspx) opens or approves a user's data.
            if (Session["User"] == null && User.Identity.Name == "")
            {
                // Redirect ends the response here, so nothing below runs for visitors who are not
                // signed in.
                Response.Redirect("ulogin.aspx");
            }
            // Filling the fields only on the first request keeps the user's typed edits intact for
            // Button1_Click on postback.
            if (!this.IsPostBack)
            {

                newid = Request.Params["id"];
                Label1.Text = newid;
                SqlConnection cn = DB.createConn();
                cn.Open();
                SqlCommand cm = new SqlCommand("select * from tblUser where UserName=@UserName", cn);
                // A missing id is sent as DBNull. UserName = NULL matches no row, so the else
                // branch runs.
                cm.Parameters.AddWithValue("@UserName", (object)newid ?? DBNull.Value);
                SqlDataReader dr = cm.ExecuteReader();
                if (dr.Read())
                {
                    txtUserName.Text = dr["UserName"].ToString();

                    txtPsw.Text = dr["Psw"].ToString();
                    txtNode.Text = dr["备注"].ToString();
                    txtWeight.Text = dr["体重"].ToString();
                    txtOld.Text = dr["年龄"].ToString();
                    txtHeight.Text = dr["身高"].ToString();

                    dr.Close();
                }
                else
                {
                    dr.Close();
                    cn.Close();
                    Response.Write("对不起参数有误");
                    // End stops the page, so only the message is sent back.
                    Response.End();
                }
                cn.Close();
            }
            
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            SqlConnection cn = DB.createConn();
            cn.Open();
            // Only the isapply flag changes; the other columns stay as they are.
            string sqln = "Update tblUser set  isapply=1 where UserName=@UserName";
            SqlCommand sqlcmd = new SqlCommand(sqln, cn);
            sqlcmd.Parameters.AddWithValue("@UserName", Label1.Text);
            sqlcmd.ExecuteNonQuery();
            cn.Close();
            Response.Write("<script>alert('审核成功')</script>");

        }
    }
}
