/*
 * Builds in sHtml a document.writeln statement for the news row whose id is the id request value.
 * The statement writes a link that opens dispnew.aspx for that row in a new window, showing the
 * row's newtime and loguser.
 */
namespace person {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public class jsLog : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        public string sHtml;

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
        protected void Page_Load(object sender, System.EventArgs e)
        {
            string id = Request.Params["id"];    
            SqlConnection conn = DB.createConn();
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter("select * from news where id=@id", conn);
            da.SelectCommand.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
            DataSet ds = new DataSet();
            DataRow dr;
            try
            {
                da.Fill(ds, "news");
                // Rows[0] throws when no news row has this id, or when id is missing, and the
                // finally block still closes the connection.
                dr = ds.Tables["news"].Rows[0];
            }
            finally
            {
                conn.Close();
            }
            // dr["id"] goes into the href unquoted. Only newtime and loguser pass through
            // js.JsText before they are placed inside the single-quoted writeln string.
            sHtml = "document.writeln(' <a href=dispnew.aspx?id=" + dr["id"] + " target=_blank>原始修改时间:" + js.JsText(dr["newtime"].ToString()) + " 修改者:" + js.JsText(dr["loguser"].ToString()) + "</a><br>');";
        }

    }
}
