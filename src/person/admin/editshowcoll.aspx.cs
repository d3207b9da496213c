/*
 * Edits one row of the collection table, chosen by the c_id request value. On the first request
 * Page_Load puts the id in Label1 and fills the title box and the FreeTextBox from that row.
 * Button1_Click writes the trimmed texts back under the id read from Label1, then redirects to
 * editcoll.aspx. judge.aspx is executed on every request, after the loading step.
 */
namespace person.admin {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public class editshowcoll : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.TextBox tbc_title;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected FreeTextBoxControls.FreeTextBox Freetextbox1;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		protected System.Web.HttpApplication ApplicationInstance {
			get {
				return this.Context.ApplicationInstance;
			}
		}
        /// <summary>
        /// Set only on the first request. On postbacks it stays null, so the id travels in Label1's
        /// text instead.
        /// </summary>
        public string collid;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                collid = Request.Params["c_id"];
                Label1.Text = collid;
                SqlConnection conn = DB.createConn();
                conn.Open();
                SqlCommand comm = new SqlCommand("select * from collection where c_id=@c_id", conn);
                // A missing c_id is sent as DBNull. c_id=NULL matches no row, so both boxes stay
                // empty.
                comm.Parameters.AddWithValue("@c_id", (object)collid ?? DBNull.Value);
                SqlDataReader dr = comm.ExecuteReader();
                // Columns are read by position: 1 is the title and 2 is the content. If several
                // rows matched, the last one read would win.
                while (dr.Read())
                {
                    tbc_title.Text = dr.GetValue(1).ToString();
                    Freetextbox1.Text = dr.GetValue(2).ToString();
                }
                dr.Close();
                conn.Close();
            }
            // Server.Execute runs judge.aspx inside this request and adds its output here. It runs
            // on first loads and on postbacks, before any click handler.
            Server.Execute("judge.aspx");
        }


	#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		设计器支持所需的方法 - 不要使用代码编辑器修改
		///		此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
		}
		#endregion

        protected void Button1_Click(object sender, System.EventArgs e)
        {
            SqlConnection conn = DB.createConn();
            conn.Open();
            SqlCommand comm = new SqlCommand("update collection set c_title=@c_title,c_content=@c_content where c_id=@c_id", conn);
            comm.Parameters.AddWithValue("@c_title", tbc_title.Text.Trim());
            comm.Parameters.AddWithValue("@c_content", Freetextbox1.Text.Trim());
            // Convert.ToInt32 throws before the try block when Label1 is empty or not a number, so
            // that failure never reaches the alert below.
            comm.Parameters.AddWithValue("@c_id", Convert.ToInt32(Label1.Text));
            try
            {
                comm.ExecuteNonQuery();
                comm.Connection.Close();
                conn.Close();
                Response.Redirect("editcoll.aspx");
            }
            catch
            {
                // A failed update shows an alert and moves the browser back one page.
                Response.Write("<script>alert('对不起失败');history.go(-1);</script>");
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
