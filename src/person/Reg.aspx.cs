/*
 * Registers a new user. On every request Page_Load reads the "kind" request parameter; on the
 * first load only, it also fills the province dropdown from the 省份 table and the sex dropdown with
 * two fixed items. Button1_Click checks the name and password fields, inserts the form values into
 * tblUser with a parameterized command, stores the user name in Session["User"] and shows an
 * alert. The kind field connects the two methods: it decides whether the click ends with a
 * redirect to index.aspx.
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
namespace person
{
    public partial class Reg : System.Web.UI.Page
    {
        /// <summary>
        /// Set by Page_Load from the "kind" request parameter, or "0" when that parameter is
        /// absent. Button1_Click reads it after the insert.
        /// </summary>
        public string kind;

        protected void Button1_Click(object sender, EventArgs e)
        {
            SqlConnection con; con = DB.createConn();


            // Each check writes an alert script and returns before the command is built, so an
            // empty name, an empty password or a mismatched confirmation inserts nothing.
            if (txtUserName.Text.ToString().Length == 0)
            {
                Response.Write("<script>alert('用户名称未填写')</script>");
                return;
            }
            if (txtPsw.Text.ToString().Length == 0)
            {
                Response.Write("<script>alert('密码未填写')</script>");
                return;
            }

            if (txtPsw.Text.ToString() != txtPsw1.Text.ToString())
            {
                Response.Write("<script>alert('二次密码输入不正确')</script>");
                return;
            }

            string username = txtUserName.Text;
            string psw = txtPsw.Text;
            string weight = txtWeight.Text;

            string sex = dplSex.Text;

            string area = dplBm.Text;

            string nl = txtOld.Text;

            string sg = txtHeight.Text;


            string node = txtNode.Text;

            // All eight values go in as the raw control text. Weight, age and height are passed as
            // strings, not parsed.
            string sel = "Insert into tblUser(UserName,Psw,体重,性别,省份,年龄,身高,备注) values (@UserName, @Psw, @Weight, @Sex, @Area, @Old, @Height, @Node)";
            SqlCommand cmd = new SqlCommand(sel, con);
            cmd.Parameters.AddWithValue("@UserName", username);
            cmd.Parameters.AddWithValue("@Psw", psw);
            cmd.Parameters.AddWithValue("@Weight", weight);
            cmd.Parameters.AddWithValue("@Sex", sex);
            cmd.Parameters.AddWithValue("@Area", area);
            cmd.Parameters.AddWithValue("@Old", nl);
            cmd.Parameters.AddWithValue("@Height", sg);
            cmd.Parameters.AddWithValue("@Node", node);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            Session["User"] = txtUserName.Text.ToString();

            Response.Write("<script>alert('注册成功')</script>");
            // The response goes on to the redirect only when kind is "0", which includes a missing
            // parameter. Any other value ends the response right after the success alert.
            if (kind != "0")
            {
                Response.End();
            }
            Response.Write("<script>location.href='index.aspx';</script>");

        }
        protected void Page_Load(object sender, EventArgs e)
        {
          kind=  Request.Params["kind"];
          if (kind == null)
          {
              kind = "0";
          }
          // Returning here on postback means the dropdowns are filled only on the first request,
          // while kind is still set on every request.
          if (IsPostBack)
          {
              return;
          }
       

        	string s;
			
			SqlConnection cnn;
			 cnn=DB.createConn ();
s="select * from 省份";


			   SqlDataAdapter da;
				   da=new SqlDataAdapter(s,cnn);
			DataSet myset;
			myset=new DataSet ();
					   da.Fill (myset,"省份");

		// Each row's 名称 column becomes one dropdown item, in the order the query returns the rows.
		foreach(DataRow row in myset.Tables[0].Rows )
				{ 
                    dplBm.Items.Add(row["名称"].ToString());
				
				}
        dplSex.Items.Add("男");
        dplSex.Items.Add("女");
        }
    }
}
