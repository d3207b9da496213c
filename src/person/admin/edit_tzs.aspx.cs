/*
 * Lists every row of the 项目 table in a paged DataGrid and lets the user delete rows. datanew
 * reloads the whole table and rebinds the grid. It runs on the first request and again after each
 * page change or delete, because the grid keeps no data source between requests. OnInit attaches
 * the grid's paging, delete and item-bound handlers before the base class initializes. The id
 * column, set as DataKeyField, ties each displayed row to the record that a delete removes.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    public class edit_tzs : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.WebControls.DataGrid dgnew;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        public string sisState;

        private void datanew()
        {
            // Each call makes a new connection. The adapter opens and closes it during Fill.
            SqlConnection connection = DB.createConn();
            string cmdText = "select * from 项目";
            SqlDataAdapter adapter = new SqlDataAdapter(cmdText, connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, "项目");
            // DataKeys then holds each row's id by position on the current page, which
            // dgnew_DeleteCommand reads.
            this.dgnew.DataKeyField = "id";
            this.dgnew.DataSource = dataSet.Tables["项目"];
            this.dgnew.DataBind();
        }

        private void dgnew_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            // ItemIndex counts within the current page, so it lines up with the DataKeys from the
            // last bind.
            string str2 = this.dgnew.DataKeys[e.Item.ItemIndex].ToString();
            SqlConnection connection = DB.createConn();
            SqlCommand command = new SqlCommand("delete from 项目 where id=@id", connection);
            command.Parameters.AddWithValue("@id", str2);
            connection.Open();
            command.ExecuteNonQuery();
            connection.Close();
            // Deleting the last row on the final page can leave CurrentPageIndex past the page
            // count, which makes DataBind throw. For example, with 11 rows at 10 per page,
            // deleting row 11 on page index 1 leaves one page, so the catch steps back to index 0
            // and rebinds. On page 0 nothing is retried, and the error is passed on.
            try
            {
                this.datanew();
            }
            catch
            {
                if (this.dgnew.CurrentPageIndex > 0)
                {
                    this.dgnew.CurrentPageIndex--;
                    this.datanew();
                }
                else throw;
            }
        }

        private void dgnew_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
            {
                // The previous background colour is kept in a page-wide script variable c so that
                // onmouseout can restore it.
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                // Expects the fourth cell's first control to be the delete LinkButton. Any other
                // column layout makes this cast throw.
                LinkButton controls = (LinkButton)e.Item.Cells[3].Controls[0];
                // When the user declines the confirm dialog, the handler returns false and the
                // click does not post back, so no delete runs.
                controls.Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }

        private void dgnew_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            // Setting the index does not redraw the grid, so datanew rebinds it at the new page.
            this.dgnew.CurrentPageIndex = e.NewPageIndex;
            this.datanew();
        }

        private void InitializeComponent()
        {
            this.dgnew.PageIndexChanged += new DataGridPageChangedEventHandler(this.dgnew_PageIndexChanged);
            this.dgnew.DeleteCommand += new DataGridCommandEventHandler(this.dgnew_DeleteCommand);
            this.dgnew.ItemDataBound += new DataGridItemEventHandler(this.dgnew_ItemDataBound);
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit, so they are in place for the grid's
            // events on postbacks.
            this.InitializeComponent();
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                // sisState is read from the id parameter on the first request only.
                this.sisState = base.Request.Params["id"];
                this.datanew();
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
    }
}
