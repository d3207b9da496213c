/*
 * Looks up one tblLeaveWord row by the id in the request and builds in sHtml a document.writeln
 * statement showing its isNote and isUser columns, each passed through JsText first.
 */
namespace person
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
	/// js 的摘要说明。
	/// </summary>
	public class js : System.Web.UI.Page
	{
		public string sHtml;
		protected new DefaultProfile Profile {get {return (DefaultProfile)Context.Profile;}}
        protected new HttpApplication ApplicationInstance { get { return Context.ApplicationInstance; } }

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			string id=Request.Params["id"];
			SqlConnection conn=DB.createConn();
			conn.Open();
			SqlDataAdapter sda=new SqlDataAdapter("select * from tblLeaveWord where id=@id",conn);
			sda.SelectCommand.Parameters.AddWithValue("@id",id);
			DataSet ds=new DataSet();
			sda.Fill(ds,"news");
			DataRow dr;
			// Rows[0] throws when no row matches the id.
			dr=ds.Tables["news"].Rows[0];
			conn.Close();
			sHtml="document.writeln('意见:"+JsText(dr["isNote"].ToString())+"<br>意见发布者:"+JsText(dr["isUser"].ToString())+"<br>');";
		}

		internal static string JsText(string s)
		{
			string html=HttpUtility.HtmlEncode(s);
			System.Text.StringBuilder sb=new System.Text.StringBuilder(html.Length);
			foreach(char c in html)
			{
				if(c<0x20||c=='\\'||c=='\''||c=='"'||c=='<'||c=='>'||c=='&'||c=='\u2028'||c=='\u2029')
					sb.AppendFormat("\\u{0:x4}",(int)c);
				else
					sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
