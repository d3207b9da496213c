/*
 * dataguest loads the whole guest table, newest id first, and binds it with id as the grid's data
 * key. Page_Load calls it only on the first request. The paging and delete handlers call it again
 * after changing the page index or deleting a row. ItemDataBound adds a browser confirm to each
 * data row's delete link, so a delete posts back only after the user agrees.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Lists the guest book in DataGrid1, a page at a time, and deletes a message by the grid's
    /// 删除 column.
    /// </summary>
    public class admin_guest : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.WebControls.DataGrid DataGrid1;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                dataguest();
            }
        }

        private void dataguest()
        {
            SqlConnection conn = DB.createConn();
            SqlDataAdapter da = new SqlDataAdapter("select * from guest order by id desc", conn);
            DataSet ds = new DataSet();
            da.Fill(ds, "guest");
            // Fills DataKeys with each shown row's id, in display order, for
            // DataGrid1_DeleteCommand to read by item index.
            DataGrid1.DataKeyField = "id";
            DataGrid1.DataSource = ds.Tables["guest"];
            DataGrid1.DataBind();
        }

        #region Web 窗体设计器生成的代码
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.DataGrid1.PageIndexChanged += new DataGridPageChangedEventHandler(this.DataGrid1_PageIndexChanged);
            this.DataGrid1.DeleteCommand += new DataGridCommandEventHandler(this.DataGrid1_DeleteCommand);
            this.DataGrid1.ItemDataBound += new DataGridItemEventHandler(this.DataGrid1_ItemDataBound);
        }
        #endregion

        private void DataGrid1_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            dataguest();
        }

        private void DataGrid1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Header, footer and pager rows are skipped. The delete link is taken as the first
            // control of the sixth cell (index 5), so moving that column breaks the cast.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ((LinkButton)e.Item.Cells[5].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }

        private void DataGrid1_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            // ItemIndex is the row's place on the current page, which lines up with DataKeys for
            // that page.
            string id = DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
            SqlConnection conn = DB.createConn();
            SqlCommand cmd = new SqlCommand("delete from guest where id=@id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            // Rebinding throws when CurrentPageIndex lies past the last page. With PageSize 10 and
            // 21 messages, deleting the only one on page index 2 leaves two pages, so the index
            // steps back to 1 and the grid binds again.
            try
            {
                dataguest();
            }
            catch
            {
                if (DataGrid1.CurrentPageIndex > 0)
                {
                    DataGrid1.CurrentPageIndex--;
                    dataguest();
                }
            }
        }
    }
}
