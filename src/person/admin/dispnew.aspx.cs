/*
 * Routes an admin edit request for a news item. On a non-postback request it loads the news row
 * whose id comes from the request. It then redirects to add_tzs.aspx when that row's kind column
 * is "1" and to addnews.aspx otherwise, passing action=edit and the same id.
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

    public class dispnew : Page, IRequiresSessionState
    {
        protected HtmlForm Form1;
        /// <summary>
        /// The id and the loaded row are kept in public fields after Page_Load fills them.
        /// </summary>
        public string newid;
        public DataRow dr;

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
            if (!this.IsPostBack)
            {
                this.newid = base.Request.Params["id"];
                SqlConnection conn = DB.createConn();
                conn.Open();
                DataSet ds = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter("select * from news where id=@id", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@id", this.newid);
                try
                {
                    adapter.Fill(ds, "news");
                    // If no row matches the id, Rows[0] throws and no redirect happens.
                    this.dr = ds.Tables["news"].Rows[0];
                }
                finally
                {
                    conn.Close();
                }
                // For example, kind 1 with id 12 redirects to add_tzs.aspx?action=edit&id=12; any
                // other kind goes to addnews.aspx with the same query.
                if (this.dr["kind"].ToString() == "1")
                {
                    base.Response.Redirect("add_tzs.aspx?action=edit&id=" + this.newid);
                }
                else
                {
                    base.Response.Redirect("addnews.aspx?action=edit&id=" + this.newid);
                }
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
