/*
 * Lists user accounts from tblUser in a paged grid whose delete link removes an account by Userid.
 * Sessions with qx "1" see 权限 0 accounts and all others see 权限 2, always excluding isapply 1. The
 * list is limited to the session's province when bm is set. The grid binds only on the first
 * request; later page changes and deletes rebind it themselves.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
namespace person.admin
{
	public class View_User1 : System.Web.UI.Page
	{
	
		public string sisState;
		protected System.Web.UI.WebControls.DataGrid dgnew;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
	
		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				sisState = Request.Params["id"];
				datanew();
			}
		}
		private void datanew()
		{
			SqlConnection conn=DB.createConn();
			
			string sqlnews;
			// Any other qx value, null included, falls to 权限 2.
			if((string)Session["qx"]=="1")
			{
				sqlnews="select * from tblUser where 权限=0 and isapply<>1";
			}
			else
			{
				sqlnews="select * from tblUser  where 权限=2 and isapply<>1";
			}
			// The placeholder and its parameter are added under the same test, because a
			// placeholder with no value fails the query.
			if(Session["bm"]!=null)
			{
				sqlnews+=" and 省份=@bm";
			}
			SqlDataAdapter sqlView = new SqlDataAdapter(sqlnews, conn);
			if(Session["bm"]!=null)
			{
				sqlView.SelectCommand.Parameters.AddWithValue("@bm", Session["bm"]);
			}
			DataSet dsView = new DataSet();
			sqlView.Fill(dsView, "tblUser");
			
			// Userid is the key that DeleteCommand reads back from DataKeys.
			dgnew.DataKeyField = "Userid";
			dgnew.DataSource = dsView.Tables["tblUser"];
			dgnew.DataBind();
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
			this.dgnew.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.dgnew_PageIndexChanged);
			this.dgnew.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.dgnew_DeleteCommand);
			this.dgnew.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.dgnew_ItemDataBound);

		}
		#endregion
		private void dgnew_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			dgnew.CurrentPageIndex = e.NewPageIndex;
			datanew();
		}
		
		private void dgnew_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
			if ((e.Item.ItemType == ListItemType.Item) || 	
				(e.Item.ItemType == ListItemType.AlternatingItem)) 
			{
				e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
				e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
				// Here the delete link must be in Cells[3].
				LinkButton linkButton = (LinkButton)e.Item.Cells[3].Controls[0];
				linkButton.Attributes.Add("onclick", "return confirm('真得要删除吗？')");
			}
		}

		private void dgnew_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			string nids = dgnew.DataKeys[e.Item.ItemIndex].ToString();
			SqlConnection conn=DB.createConn();

			SqlCommand sqlDel = new SqlCommand("delete from tblUser where Userid=@Userid",conn);
			sqlDel.Parameters.AddWithValue("@Userid", nids);
			conn.Open();
			sqlDel.ExecuteNonQuery();
			conn.Close();
			
			// An emptied last page can throw on bind. Stepping back one page and binding again
			// recovers, and on page 0 the error is rethrown.
			try
			{
				datanew();
			}
			catch
			{
				if (dgnew.CurrentPageIndex > 0)
				{
					dgnew.CurrentPageIndex -= 1;
					datanew();
				}
				else throw;
			}
		}
	}
}
