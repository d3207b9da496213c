/*
 * Shows one guestbook entry for an admin to answer and saves the answer. On the first load guestre
 * reads the title, message and reply for the id in the request into the page controls. The button
 * checks both text boxes, writes tbre into the re column for the id kept in Lbid, and redirects to
 * admin_guest.aspx.
 */
namespace person.admin
{
	using System.Web.Profile;
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;
	/// <summary>
	/// admin_re 的摘要说明。
	/// </summary>
	public class admin_re : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label lbtitle;
		protected System.Web.UI.WebControls.Label Lbid;
		protected System.Web.UI.WebControls.TextBox tbly;
		protected System.Web.UI.WebControls.TextBox tbre;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected new DefaultProfile Profile {get {return (DefaultProfile)Context.Profile;}}
        protected new HttpApplication ApplicationInstance { get { return Context.ApplicationInstance; } }

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!IsPostBack)
			{
				guestre();
			}
		}
     private void guestre()
			{	
				string id=Request.Params["id"];	
				// Lbid carries the id across the postback, since Button1_Click reads it from here
				// rather than from the request.
				Lbid.Text=Server.HtmlEncode(id);
				SqlConnection conn=DB.createConn();
				conn.Open();
				SqlCommand cmd=new System.Data.SqlClient.SqlCommand("select title,ly,re from guest where id=@id",conn);
				cmd.Parameters.AddWithValue("@id",id);
				SqlDataReader reader=cmd.ExecuteReader();
				// With no row for the id the controls keep their markup values; with several rows,
				// the last one read wins.
				while(reader.Read())  
				{
					lbtitle.Text=reader.GetValue(0).ToString();
					tbly.Text=reader.GetValue(1).ToString();
					tbre.Text=reader.GetValue(2).ToString();
				}
				reader.Close();
				conn.Close();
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
		}
		#endregion

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			// Both boxes must be non-blank after trimming, even though only tbre is saved.
			if(tbly.Text.Trim()==""||tbre.Text.Trim()=="")
			{
				Response.Write("<script>alert('对不起留言或者回复不能为空');</script>");
				return;
			}
			
			SqlConnection conn=DB.createConn();
			conn.Open();
			SqlCommand cmd=new System.Data.SqlClient.SqlCommand("update guest set re=@re where id=@id",conn);
			cmd.Parameters.AddWithValue("@re",tbre.Text.Trim());
			cmd.Parameters.AddWithValue("@id",Lbid.Text);
			cmd.ExecuteNonQuery();
			conn.Close();
			guestre();
			Response.Redirect("admin_guest.aspx");

		}
	}
}
