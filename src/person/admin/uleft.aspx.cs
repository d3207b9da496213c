/*
 * A page with no server-side behaviour: Page_Load is empty and the designer setup wires no
 * handlers. Nothing in the class assigns the public fields s1, s2 and s3, so they stay null.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
namespace person.admin
{
	public class uleft : System.Web.UI.Page
	{
	
	protected System.Web.UI.HtmlControls.HtmlForm Form1;
	public string s1;
	public string s2;
	public string s3;
	protected void Page_Load(object sender, System.EventArgs e)
	{
	}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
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
	}
}
