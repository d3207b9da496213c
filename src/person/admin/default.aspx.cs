/*
 * Runs the admin login page. Each load points Image1 at image.aspx and clears the User, kind and
 * toUser session keys. The image button's click counts admin rows matching the entered name and
 * password, and compares TextBox1 with Session["check"]. Only when both match is Session["admin"]
 * set true and the parent frame sent to manage.aspx; a wrong code gives an alert, and a right code
 * with no matching row redirects to fail.htm.
 */
namespace person.admin
{
	using System.Web.Profile;
	using System;
	using System.Data;
	using System.Drawing;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;
	/// <summary>
	/// default 的摘要说明。
	/// </summary>
	public class _default : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox tname;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.ImageButton ImageButton1;
		protected System.Web.UI.WebControls.TextBox tpass;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Image Image1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected new DefaultProfile Profile {get {return (DefaultProfile)Context.Profile;}}
        protected new HttpApplication ApplicationInstance { get { return Context.ApplicationInstance; } }

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			Image1.ImageUrl="image.aspx";
			// Page_Load also runs on the postback from ImageButton1, so these keys are already
			// cleared when the click handler runs.
			Session["User"]=null;
			Session["kind"]=null;
			Session["toUser"]=null;
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{      
			this.ImageButton1.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
		}
		#endregion

		public string md5(string str,int code)
		{
			return str;
		}
		private void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			string userpass=md5(tpass.Text.Trim(),16);
			// A check code counts for one try only, and is checked before the password's answer is shown.
			string check=(string)Session["check"];
			Session["check"]=null;
				SqlConnection myconnection=DB.createConn();// 打开数据库
				myconnection.Open();
				// The query returns how many admin rows match both values, so any count above zero
				// means the name and password pair exists.
				string pdSql="select count(*) from admin where username=@username and userpass=@userpass";
				SqlCommand myCommand= new SqlCommand(pdSql,myconnection);
				myCommand.Parameters.Add(new SqlParameter("@username",SqlDbType.VarChar,20));
				myCommand.Parameters["@username"].Value=tname.Text.Trim();
				myCommand.Parameters.Add(new SqlParameter("@userpass",SqlDbType.VarChar,50));
				myCommand.Parameters["@userpass"].Value=userpass;
			try
			{
				int count=Convert.ToInt32(myCommand.ExecuteScalar());
				// Trace: count 1 with a matching code reaches the login branch; count 1 or 0 with
				// a wrong code gets the alert; only count 0 with a matching code reaches fail.htm.
				if(count>0||TextBox1.Text!=check)
				{
					if(TextBox1.Text==check)
					{
							Session["admin"]=true;
							Session["LoginUser"]="3";
							// The script sets parent.location, so the whole enclosing page moves
							// to manage.aspx, not just this frame.
							Response.Write("<script>parent.location.href='manage.aspx';</script>");
							TextBox1.Text="";
					}
					else
					{
						Response.Write("<script>alert('请输入验证码或验证码不正确');</script>");
						TextBox1.Text="";
					}   

				}
				else
				{
					Session["admin"]=false;
					Response.Redirect("fail.htm");
					TextBox1.Text="";
				}

					myCommand.Connection.Close();
					myconnection.Close();
			}
			catch
			{
				Response.Write("<script>alert('对不起，出错了')</script>");
			}
			finally
			{
				myconnection.Close();
			}
		}
	}
}
