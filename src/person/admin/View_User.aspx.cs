/*
 * Shows the table 年度统计_按派出所, ordered by ID, in the DataGrid dgnew. Page_Load binds it only on the
 * first request, and the grid's own state carries it across postbacks. The delete and paging
 * handlers each reload the whole table on a new connection and bind again, so the same query
 * appears three times and a change must be made in all three.
 */
namespace person.admin {
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    ///View_User 的摘要说明。
    /// </summary>
    public class View_User : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected System.Web.UI.WebControls.DataGrid dgnew;
        
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        private void Page_Load(object sender, System.EventArgs e) {
            if ((this.IsPostBack == false)) {
                // A visitor whose identity name is empty gets a script that moves the browser back
                // one page, and the grid is never bound.
                if ((User.Identity.Name == "")) {
                    Response.Write("<script language=javascript>history.go(-1);</script>");
                    return;
                }
                System.Data.SqlClient.SqlConnection conn = DB.createConn();
                conn.Open();
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from 年度统计_按派出所  order by ID ", conn);
                try {
                    da.Fill(ds, "年度统计_按派出所");
                }
                finally {
                    conn.Close();
                }
                this.dgnew.DataSource = ds.Tables["年度统计_按派出所"].DefaultView;
                this.dgnew.DataBind();
            }
        }
        
        /// <summary>
        /// Attaches the grid's delete and paging events and the page's Load event to the handlers
        /// here. OnInit calls it before base.OnInit, so the handlers are in place before any of
        /// these events fires.
        /// </summary>
        private void InitializeComponent() {
            this.dgnew.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DeleteItem);
            this.dgnew.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.dgnew_PageIndexChanged);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        protected override void OnInit(System.EventArgs e) {
            // CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
            this.InitializeComponent();
            base.OnInit(e);
        }
        
        public void DeleteItem(System.Object sender, DataGridCommandEventArgs e) {
            LinkButton Linkbu;
            Linkbu = ((LinkButton)(e.CommandSource));
            // Only the Delete command acts. The command source is cast to LinkButton, so the
            // delete column must use link buttons or the cast throws.
            if ((Linkbu.CommandName == "Delete")) {
                this.Session["id"] = e.Item.Cells[0].Text;
                System.Data.SqlClient.SqlConnection conn = DB.createConn();
                conn.Open();
                System.Data.DataSet ds = new System.Data.DataSet();
                // Deletes by Userid, taking the key from the text of the row's first cell by way
                // of Session["id"]. Fill runs the delete statement through the adapter's select
                // command.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("delete from 年度统计_按派出所 where Userid=@id", conn);
                da.SelectCommand.Parameters.AddWithValue("@id", this.Session["id"]);
                try {
                    da.Fill(ds, "年度统计_按派出所");
                }
                finally {
                    conn.Close();
                }
                this.dgnew.EditItemIndex = -1;
                System.Data.SqlClient.SqlConnection conn1 = DB.createConn();
                conn1.Open();
                System.Data.DataSet ds1 = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter("select * from 年度统计_按派出所  order by ID ", conn1);
                try {
                    da1.Fill(ds1, "年度统计_按派出所");
                }
                finally {
                    conn1.Close();
                }
                this.dgnew.DataSource = ds1.Tables["年度统计_按派出所"].DefaultView;
                // Steps back one page when the current page now lies past the end. With PageSize
                // 10 on page index 2 and 20 rows left after the delete, 2*10 >= 20, so the index
                // drops to 1 and the grid shows rows 10 to 19.
                if (dgnew.CurrentPageIndex > 0 && dgnew.CurrentPageIndex * dgnew.PageSize >= ds1.Tables["年度统计_按派出所"].Rows.Count) dgnew.CurrentPageIndex--;
                this.dgnew.DataBind();
            }
        }
        
        public void dgnew_PageIndexChanged(object sender, System.Web.UI.WebControls.DataGridPageChangedEventArgs e) {
            // The new index must be set before the reload and DataBind, which cut the chosen page
            // out of the full table.
            dgnew.CurrentPageIndex = e.NewPageIndex;
            System.Data.SqlClient.SqlConnection conn = DB.createConn();
            conn.Open();
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from 年度统计_按派出所  order by ID ", conn);
            try {
                da.Fill(ds, "年度统计_按派出所");
            }
            finally {
                conn.Close();
            }
            this.dgnew.DataSource = ds.Tables["年度统计_按派出所"].DefaultView;
            this.dgnew.DataBind();
        }
    }
}
