/*
 * Chooses the left-hand page link. slinK becomes uleft.aspx when Session["kind"] holds any value,
 * even an empty string, and left.aspx when it is null.
 */
using System;
using System.Web;
using System.Web.UI;

namespace person.admin
{
	public class manage : System.Web.UI.Page
	{
		public string slinK;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (Session["kind"] != null)
			{
				slinK = "uleft.aspx";
				return;
			}
			slinK = "left.aspx";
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
	}
}
