/*
 * Read-only admin page that looks up one row of the guest table by the id request parameter and
 * shows its title, ly and re columns in labels, only on first load.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Data.SqlClient;

    public class v_re : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Label lbtitle;
        protected System.Web.UI.WebControls.Label Lbid;
        protected System.Web.UI.WebControls.Label tbly;
        protected System.Web.UI.WebControls.Label tbre;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        #region Web 窗体设计器生成的代码
        override protected void OnInit(EventArgs e)
        {
            //该调用是 ASP.NET Web 窗体设计器所必需的。
            //
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                guestre();
            }
        }

        private void guestre()
        {
            // Request.Params also checks form fields, cookies and server variables, and gives null
            // if id is absent.
            string id = Request.Params["id"];

            Lbid.Text = Server.HtmlEncode(id);

            SqlConnection myconn = DB.createConn();
            myconn.Open();
            SqlCommand mycmd = new SqlCommand("select title,ly,re from guest where id=@id", myconn);
            // A missing id is sent as DBNull; id = NULL matches no row, so the labels keep their
            // markup text.
            mycmd.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
            SqlDataReader mydr = mycmd.ExecuteReader();
            // If several rows match, the last row read fills the labels.
            while (mydr.Read())
            {
                lbtitle.Text = mydr.GetValue(0).ToString();
                tbly.Text = mydr.GetValue(1).ToString();
                tbre.Text = mydr.GetValue(2).ToString();
            }
            mydr.Close();
            myconn.Close();
        }

        #endregion
    }
}
