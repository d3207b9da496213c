/*
 * Lists supplier rows from the view_gysgl view in a paged DataGrid and deletes rows from the gys
 * table. The search buttons keep a filter clause in Session["sql"], which survives the redirect
 * back to this page. ACount2 combines that clause with a 所属大类 restriction built from
 * Session["rou"], unless Session["LoginUser"] is "3", and rebinds the grid. The first load, paging
 * and deleting all rebind through ACount2.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace person.admin
{
	public partial class edit_gys : System.Web.UI.Page
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Binds only on the first request, since later binds come from the event handlers.
			if(Page.IsPostBack==false)
			{
				ACount2();
            }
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
            ACount2();
		}
		private void dgnew_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			string sid=dgnew.DataKeys[e.Item.ItemIndex].ToString();
			SqlConnection conn=DB.createConn();
			SqlCommand cmd=new SqlCommand("delete from gys where id=@id",conn);
			cmd.Parameters.AddWithValue("@id",sid);
			conn.Open();
			cmd.ExecuteNonQuery();
			conn.Close();
			// If rebinding throws, the handler steps back one page and retries, so deleting from
			// page index 2 retries at index 1. On page 0 the exception is rethrown.
			try
			{
				ACount2();
			}
			catch
			{
				if(dgnew.CurrentPageIndex>0)
				{
				dgnew.CurrentPageIndex=dgnew.CurrentPageIndex-1;
                ACount2();
				}
				else throw;
			}
		}
		protected void Button1_Click(object sender, System.EventArgs e)
		{
            string sql;
            string qw = this.dplKind.SelectedValue;
            // Maps the three listed dropdown values to an extra 所属大类 predicate, and any other
            // value adds none.
            if (qw == "厂商")
            {
                sql = " and 所属大类='厂商'";
            }
            else
            {
                if (qw == "分销商")
                {
                    sql = " and 所属大类='分销商'";
                }
                else
                {
                    if (qw == "代理商")
                    {
                        sql = " and 所属大类='代理商'";
                    }
                    else
                    {
                        sql = "";
                    }
                    
                }
            }
            // Doubling quotes keeps the text inside the literal, so typing a'b produces like
            // '%a''b%'.
            string ssql = " where id in(select id from gys where  projectName like '" + "%" + this.TextBox1.Text.Replace("'", "''") + "%" + "'" + sql + ")";
            Session["sql"] = ssql;
            // Redirecting to a fresh GET resets the page index, and the first-load path then binds
            // with the stored clause.
            Response.Redirect("edit_Gys.aspx");
            Response.End();
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			// Stores an empty string rather than removing the key, which ACount2 treats the same
			// as no filter.
			Session["sql"]="";
			TextBox1.Text="";
			ACount2();
		}

        protected void dgnew_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ACount2()
        {

            // Appending "" turns a missing session value into an empty string.
            string nid = Session["sql"] + "";
            // With no LoginUser, or a LoginUser other than "3", the Session["rou"] value is
            // inserted as-is into in(...). For "3", only the search clause applies.
            if (Session["LoginUser"] == null)
            {
                if (nid != "")
                {
                    nid = " where 所属大类 in(" + Session["rou"] + ") " + nid;
                }
                else
                {
                    nid = " where 所属大类 in(" + Session["rou"] + ") ";
                }
            }
            else
            {
                if ((Session["LoginUser"] + "") != "3")
                {
                    if (nid != "")
                    {
                        nid = " where 所属大类 in(" + Session["rou"] + ") " + nid;
                    }
                    else
                    {
                        nid = " where 所属大类 in(" + Session["rou"] + ") ";
                    }
                }
            }
            SqlConnection conn = DB.createConn();
            SqlDataAdapter sda = new SqlDataAdapter("select * from view_gysgl " + nid, conn);
            DataSet ds = new DataSet();
            sda.Fill(ds, "gys");
            // Setting the key field lets the delete handler read each row's id from DataKeys.
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["gys"];
            dgnew.DataBind();
        }
	}
}
