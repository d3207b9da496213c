/*
 * Lists news rows in a paged DataGrid, filtered by isState when a filter is set, and applies
 * approval actions passed in the query string. On the first load the jbid parameter is stored in
 * Session["jbid"], with "0" stored as empty meaning no filter. Every request reads the filter back
 * from the session. When an Sh parameter is present, datanew updates the row named by the id
 * parameter and redirects back to the list with the same jbid. Paging and deleting rebind through
 * datanew.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace person.admin
{
	/// <summary>
	/// vnews 的摘要说明。
	/// </summary>
	public partial class vnews : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DataGrid dgnew;

		public string sisState;
		protected void Page_Load(object sender, System.EventArgs e)
		{	
			if(!IsPostBack)
			{
				sisState=Request.Params["jbid"];
				Session["jbid"]=sisState;
				if(sisState=="0")
				{
					Session["jbid"]="";
				}
			}
			// Re-reading from the session on every request, including postbacks, keeps the filter
			// after the query string is gone.
			sisState=(string)Session["jbid"];
			datanew();
		}
		private void datanew()
		{
			SqlConnection conn=DB.createConn();
			//搜索条件
			string sql;
			// Appending "" makes a null filter count as empty.
			if(sisState+""!="")
			{
				sql="select * from news where isState=@isState";
			}
			else
			{
				sql="select * from news";
			}

			//如果是审核
			if(Request.Params["Sh"]+""!="")
			{
				// GetMoney reads t1 from the row named by id. With sisState "1", t1 of 3000 gives
				// "3", 5000 gives "5" and 7000 gives "5", while 1500 leaves "1".
				long money=GetMoney();
				if(money>2000 && sisState=="1")
				{
					sisState="3";
					if(money>4000)
					{
						sisState="5";
					}
				}
				if(money>4000 && sisState=="1")
				{
					sisState="4";
					if(money>6000)
					{
						sisState="5";
					}
				}
				if(money>6000 && sisState=="1")
				{
					sisState="5";
				}
				conn.Open();
				string tsql="";
				// Sh=2 resets isState to 1, and any other nonempty Sh adds one to it.
				if(Request.Params["Sh"]+""=="2")
				{
					//审核未通过
					tsql="Update news set isState=1 where id=@id";
				}
				else
				{
					//审核通过
                    tsql = "Update news set isState=isState+1 where id=@id";
                }
                SqlCommand t_sqlcmd = new SqlCommand();
                t_sqlcmd.CommandType = CommandType.Text;
                t_sqlcmd.CommandText = tsql;
                t_sqlcmd.Connection = conn;
                t_sqlcmd.Parameters.AddWithValue("@id", (object)Request.Params["id"] ?? DBNull.Value);
                t_sqlcmd.ExecuteNonQuery();
                conn.Close();

				// The redirect drops Sh, so reloading the list does not repeat the update.
				Response.Redirect("vnews.aspx?jbid="+Session["jbid"]);
				Response.End();
			}
			//生成查询结果			
			SqlDataAdapter sda=new SqlDataAdapter(sql,conn);
			// Adds the parameter under the same condition that put @isState into the query.
			if(sisState+""!="")
			{
				sda.SelectCommand.Parameters.AddWithValue("@isState",sisState);
			}
			DataSet ds=new DataSet();
			sda.Fill(ds,"news");
			dgnew.DataKeyField="id";
			dgnew.DataSource=ds.Tables["news"];
			dgnew.DataBind();
		}
		/// <summary>
		/// Reads the first row for the id parameter. If no row matches, Rows[0] throws, and the
		/// Int32 result is widened to long.
		/// </summary>
		private long GetMoney()
		{
			SqlConnection conn=DB.createConn();
			conn.Open();
			SqlDataAdapter sda=new SqlDataAdapter("select * from news where id=@id",conn);
			sda.SelectCommand.Parameters.AddWithValue("@id",(object)Request.Params["id"] ?? DBNull.Value);
			DataSet ds=new DataSet();
			sda.Fill(ds,"news");
			DataRow dr=ds.Tables["news"].Rows[0];
			conn.Close();
			return System.Convert.ToInt32(dr["t1"].ToString());
		}
        #region Web 窗体设计器生成的代码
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
            this.dgnew.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.dgnew_PageIndexChanged);
            this.dgnew.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.dgnew_DeleteCommand);

        }
        #endregion

		private void dgnew_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			dgnew.CurrentPageIndex=e.NewPageIndex;
			datanew();
		}
		private void dgnew_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			string sid=dgnew.DataKeys[e.Item.ItemIndex].ToString();
			SqlConnection conn=DB.createConn();
			SqlCommand cmd=new SqlCommand("delete from news where id=@id",conn);
			cmd.Parameters.AddWithValue("@id",sid);
			conn.Open();
			cmd.ExecuteNonQuery();
			conn.Close();
			// If rebinding throws, the handler retries one page earlier and rethrows on page 0.
			try
			{
				datanew();
			}
			catch
			{
				if(dgnew.CurrentPageIndex>0)
				{
				dgnew.CurrentPageIndex=dgnew.CurrentPageIndex-1;
				datanew();
				}
				else throw;
			}
		}

	}
}
