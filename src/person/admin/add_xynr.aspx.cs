/*
 * Inserts one 协议内容 record from a form. Each request sets the label captions. A click on btnew
 * passes the trimmed title and six text boxes as parameters into a single insert, then writes a
 * plain success message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person.admin
{
	public partial class add_xynr : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.RadioButton RadioButton1;
		protected System.Web.UI.WebControls.RadioButton RadioButton2;
		protected System.Web.UI.WebControls.Label lTitle;
		protected System.Web.UI.WebControls.TextBox tbtitle;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label l1;
		protected System.Web.UI.WebControls.TextBox t1;
		protected System.Web.UI.WebControls.Label l2;
		protected System.Web.UI.WebControls.TextBox t2;
		protected System.Web.UI.WebControls.Label l3;
		protected System.Web.UI.WebControls.TextBox t3;
		protected System.Web.UI.WebControls.Label l4;
		protected System.Web.UI.WebControls.TextBox t4;
		protected System.Web.UI.WebControls.Label l5;
		protected System.Web.UI.WebControls.TextBox t5;
		protected System.Web.UI.WebControls.Label l6;
		protected System.Web.UI.WebControls.TextBox t6;
		protected System.Web.UI.WebControls.Button btnew;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		/// <summary>
		/// Captions are set on every request, postbacks included.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			Label1.Text = "发布 协议内容信息";
			Label1.Text = "发布 协议内容信息";
			lTitle.Text = "协议名称";
			l1.Text = "协议类别";
			l2.Text = "协议签定项目";
			l3.Text = "签定客户经理";
			l4.Text = "分成归属项目";
			l5.Text = "项目";
			l6.Text = "协议内容";
		}

		#region Web Form Designer generated code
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

		protected void btnew_Click(object sender, System.EventArgs e)
		{
			addnew();
		}

		private void addnew()
		{
			SqlConnection conn = DB.createConn();
			conn.Open();
			// Parameters map in order: @title goes to 协议名称 and @t1 through @t6 go to the next six
			// columns, in the same order as labels l1 to l6.
			string sqlInsert = "Insert into 协议内容(协议名称,协议类别,协议签定项目,签定客户经理,分成归属项目,项目,协议内容) values ( @title, @t1, @t2, @t3, @t4, @t5, @t6)";
			SqlCommand cmd = new SqlCommand(sqlInsert, conn);
			// Only the title is trimmed; the other boxes are stored as typed, and an empty box
			// stores an empty string.
			cmd.Parameters.AddWithValue("@title", tbtitle.Text.Trim());
			cmd.Parameters.AddWithValue("@t1", t1.Text);
			cmd.Parameters.AddWithValue("@t2", t2.Text);
			cmd.Parameters.AddWithValue("@t3", t3.Text);
			cmd.Parameters.AddWithValue("@t4", t4.Text);
			cmd.Parameters.AddWithValue("@t5", t5.Text);
			cmd.Parameters.AddWithValue("@t6", t6.Text);
			cmd.ExecuteNonQuery();
			conn.Close();
			// The text boxes keep their values after the postback, so clicking again inserts a
			// second, identical row.
			Response.Write("新增成功");
		}
	}
}
