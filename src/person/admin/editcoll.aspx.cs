/*
 * Shows the rows of the collection table in the paged DataGrid1, highest c_id first, and lets a
 * user delete a row after a browser confirmation. datacollection is the one place that queries and
 * binds the grid. It runs on the first request, after a page change and after each delete attempt.
 * Requests with no Session["admin"] value are redirected to default.aspx.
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
    public partial class editcoll : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                datacollection();

            }
            // The session check runs on every request, postbacks included.
            if (Session["admin"] == null)
            {	
                Response.Redirect("default.aspx");
            }  
        }
        private void datacollection()
        {

            SqlConnection conn = DB.createConn();
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter("select * from collection order by c_id desc", conn);
            DataSet ds = new DataSet();
            da.Fill(ds, "collection");
            // Keying on c_id lets the delete handler fetch a row's id through DataKeys by its item
            // index.
            DataGrid1.DataKeyField = "c_id";
            DataGrid1.DataSource = ds.Tables["collection"];
            // Steps back one page when the current page would start past the last row. For
            // example, with PageSize 10, 20 rows and CurrentPageIndex 2, 2*10 >= 20, so the index
            // drops to 1. Page 0 is never decremented.
            if (DataGrid1.CurrentPageIndex > 0 && DataGrid1.CurrentPageIndex * DataGrid1.PageSize >= ds.Tables["collection"].Rows.Count) DataGrid1.CurrentPageIndex--;
            DataGrid1.DataBind();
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
            this.DataGrid1.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DataGrid1_PageIndexChanged);
            this.DataGrid1.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid1_DeleteCommand);
            this.DataGrid1.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.DataGrid1_ItemDataBound);

        }
        #endregion

        protected void DataGrid1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
        {   
            // The new index must be set before rebinding so the grid renders the requested page.
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            datacollection();

        }

        private void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {   
            // Only bound data rows get the script; header, footer and pager items are skipped. The
            // first control in cell index 3 is cast to LinkButton, and a false result from confirm
            // cancels the postback, so DeleteCommand does not fire.
            if(e.Item.ItemType==ListItemType.Item||e.Item.ItemType==ListItemType.AlternatingItem)
            {
                ((LinkButton)e.Item.Cells[3].Controls[0]).Attributes.Add("onclick","return confirm('真得要删除吗？')");
            }
        }

        private void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
        {   
            // ItemIndex is the row's position on the current page, and DataKeys holds the keys of
            // that bound page, so the two line up.
            string c_id=DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
            SqlConnection conn=DB.createConn();
            SqlCommand cmd=new SqlCommand("delete from collection where c_id=@c_id",conn);
            cmd.Parameters.AddWithValue("@c_id",c_id);
            conn.Open();
            try{
                cmd.ExecuteNonQuery();
            
            }
            catch{
                // A failing delete writes a short message instead of throwing, and the connection
                // close and rebind below still run.
                Response.Write("sorry");
            }
            conn.Close();
            // Rebinding drops the removed row and lets the page-index check in datacollection step
            // back if the last page is now empty.
            datacollection();

        }
    }
}
