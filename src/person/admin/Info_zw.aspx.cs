/*
 * Manages the rows of the 职务 table. The page lists them in DataGrid1, inserts a new row from the
 * title and 权限 boxes, and deletes a row when a first request carries an id parameter. Page_Load
 * handles the delete and the first bind on non-postback requests, and Button1_Click handles the
 * insert. Both end in BindGrid, which also refreshes the count label.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class Info_zw : Page, IRequiresSessionState
    {
        protected DataGrid DataGrid1;
        protected Label lbl_noResult;
        protected Label lbl_count;
        protected TextBox txtTitle;
        protected TextBox TextBox1;
        protected Button Button1;
        protected HtmlForm Form1;
        /// <summary>
        /// This table name is built into every SQL statement and also used as the DataSet table
        /// name in BindGrid.
        /// </summary>
        public string tblName = "职务";

        protected void Button1_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only title triggers a browser alert and skips the insert, but
            // the grid is still rebound below.
            if (this.txtTitle.Text.Trim() == "")
            {
                base.Response.Write("<script>alert(\"请输入完整资料!\");</script>");
            }
            else
            {
                string str = "Insert into " + this.tblName + "(名称,权限) values (@title,@right)";
                SqlConnection conn = DB.createConn();
                conn.Open();
                SqlCommand command = new SqlCommand(str, conn);
                try
                {
                    command.Parameters.AddWithValue("@title", this.txtTitle.Text.Trim());
                    command.Parameters.AddWithValue("@right", this.TextBox1.Text.Trim());
                    command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                    conn.Close();
                }
            }
            this.BindGrid();
        }

        private void BindGrid()
        {
            // SqlDataAdapter.Fill opens and closes a closed connection itself, so no explicit Open
            // is needed here.
            string selectCommandText = "select * from " + this.tblName;
            SqlConnection conn = DB.createConn();
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, conn);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, this.tblName);
            this.DataGrid1.DataSource = dataSet.Tables[this.tblName];
            this.DataGrid1.DataBind();
            // For example, three loaded rows set lbl_count to 3.
            this.lbl_count.Text = dataSet.Tables[this.tblName].Rows.Count.ToString();
        }

        private void InitializeComponent()
        {
        }

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this block; the grid keeps its rows through view state, and
            // Button1_Click rebinds after an insert.
            if (!this.IsPostBack)
            {
                // Request.Params matches names case-insensitively across the query string, form,
                // cookies and server variables, so the ?Id= links from the delete column match
                // here.
                if (base.Request.Params["id"] != null)
                {
                    SqlConnection connection = DB.createConn();
                    connection.Open();
                    SqlCommand command = new SqlCommand("delete   " + this.tblName + " where id=@id", connection);
                    try
                    {
                        command.Parameters.AddWithValue("@id", base.Request.Params["id"]);
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
                this.BindGrid();
            }
        }

        protected HttpApplication ApplicationInstance
        {
            get
            {
                return base.Context.ApplicationInstance;
            }
        }

        protected DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile) base.Context.Profile;
            }
        }
    }
}
