/*
 * Shows the signed-in user's items from VIEW1 in a paged grid and lets them delete the matching
 * news rows. Rows are limited to the session's province bm, to islog 0, and to those whose 人员 list
 * names the session user. The grid is rebound on every load, before any event handler runs. Page
 * changes, deletes and both buttons then rebind it again with the same query. The first request
 * also fills DropDownList1 with each distinct 类型.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person.admin
{
	public class Ueditnews : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox TextBox2;
		protected System.Web.UI.WebControls.DropDownList DropDownList1;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.DataGrid dgnew;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		public string sisState;
public string p="";
	
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if (!IsPostBack)
			{
				// This is only set on the first request; as a plain field it is null on postbacks.
				sisState = Request.Params["jbid"];
				
				string SQL = "SELECT 类型 FROM dbo.VIEW1 GROUP BY 类型";
				SqlConnection Conn = DB.createConn();
				SqlDataAdapter MyCommand = new SqlDataAdapter(SQL, Conn);
				DataSet ds = new DataSet();
				MyCommand.Fill(ds, "类型");


				foreach(DataRow row in ds.Tables[0].Rows)//遍历数据源
				{
					// This runs only on the first request, so postbacks do not add the types a
					// second time.
					DropDownList1.Items.Add(row["类型"].ToString()); //DropDownList1为DropDownList控件
				}
			}
			datanew();
		}
		private void datanew()
		{
			string sqlnews;
			SqlConnection conn=DB.createConn();
			// 人员 holds names between semicolons, so user "li" matches ";wang;li;" but not ";lin;".
			// A missing session value becomes an empty string.
			sqlnews="select * from VIEW1 where   省份=@bm and 人员 like '%;'+@user+';%' and islog=0";
			SqlDataAdapter sqlView = new SqlDataAdapter(sqlnews, conn);
			sqlView.SelectCommand.Parameters.AddWithValue("@bm", ((string)Session["bm"]) ?? "");
			sqlView.SelectCommand.Parameters.AddWithValue("@user", ((string)Session["User"]) ?? "");
			DataSet dsView = new DataSet();
			sqlView.Fill(dsView, "VIEW1");
				

			// DeleteCommand reads the row's id back from DataKeys through this key field.
			dgnew.DataKeyField = "id";
			dgnew.DataSource = dsView.Tables["VIEW1"];
			dgnew.DataBind();
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			// Handlers are wired in InitializeComponent before base.OnInit raises the Init event.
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
				// Cells[5] must hold the delete link; moving the grid columns breaks this cast.
				LinkButton linkButton = (LinkButton)e.Item.Cells[5].Controls[0];
				linkButton.Attributes.Add("onclick", "return confirm('真得要删除吗？')");
			}
		}

		private void dgnew_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// ItemIndex counts rows on the current page only, which matches the keys held in
			// DataKeys.
			string nids = dgnew.DataKeys[e.Item.ItemIndex].ToString();
			SqlConnection conn=DB.createConn();

			SqlCommand sqlDel = new SqlCommand("delete from news where id=@id",conn);
			sqlDel.Parameters.AddWithValue("@id", nids);
			conn.Open();
			sqlDel.ExecuteNonQuery();
			conn.Close();
			
			// Deleting the last row of the last page can leave CurrentPageIndex past the end, and
			// DataBind then throws. For example, with ten rows per page and 11 rows, deleting the
			// one row on page 1 leaves a single page, so the index drops to 0 and the grid binds
			// again. On page 0 the error is rethrown.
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

		protected void dgnew_SelectedIndexChanged(object sender, System.EventArgs e)
		{
   
		}

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			datanew1();
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			datanew();
		}
		/// <summary>
		/// This runs the same query and binding as datanew.
		/// </summary>
		private void datanew1()
		{
			SqlConnection conn=DB.createConn();

			string sqlnews="select * from VIEW1 where   省份=@bm and 人员 like '%;'+@user+';%'  and islog=0";
			SqlDataAdapter sqlView = new SqlDataAdapter(sqlnews, conn);
			sqlView.SelectCommand.Parameters.AddWithValue("@bm", ((string)Session["bm"]) ?? "");
			sqlView.SelectCommand.Parameters.AddWithValue("@user", ((string)Session["User"]) ?? "");
			DataSet dsView = new DataSet();
			sqlView.Fill(dsView, "VIEW1");
				

			dgnew.DataKeyField = "id";
			dgnew.DataSource = dsView.Tables["VIEW1"];
			dgnew.DataBind();

		}
	}
}
