/*
 * On first load, reads one row from the 协议内容 table, chosen by the id request value, copies its
 * columns into the title box and six text boxes, and sets the caption labels. Postbacks skip all
 * of this, so the boxes keep the values that view state restores.
 */
namespace person.admin {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public class disp_xynr : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Raw id from Request.Params, which looks in the query string, form, cookies and server
        /// variables.
        /// </summary>
        public string newid;
        
        /// <summary>
        /// Row read in Page_Load; it stays null on postbacks because the load branch does not run
        /// then.
        /// </summary>
        public System.Data.DataRow dr;
        
        protected System.Web.UI.WebControls.Label Label1;
        
        protected System.Web.UI.WebControls.Label LID;
        
        protected System.Web.UI.WebControls.Label lTitle;
        
        protected System.Web.UI.WebControls.TextBox tbtitle;
        
        protected System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator3;
        
        protected System.Web.UI.WebControls.Label l1;
        
        protected System.Web.UI.WebControls.TextBox t1;
        
        protected System.Web.UI.WebControls.Label l2;
        
        protected System.Web.UI.WebControls.TextBox t2;
        
        protected System.Web.UI.WebControls.Label l3;
        
        protected System.Web.UI.WebControls.TextBox t3;
        
        protected System.Web.UI.WebControls.Label l4;
        
        protected System.Web.UI.WebControls.TextBox t4;
        
        protected System.Web.UI.WebControls.Label l5;
        
        protected System.Web.UI.WebControls.TextBox t5;
        
        protected System.Web.UI.WebControls.Label l6;
        
        protected System.Web.UI.WebControls.TextBox t6;
        
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        protected void Page_Load(object sender, System.EventArgs e) {
            // Only the first request fills the controls; on postback their values come back from
            // view state instead.
            if ((this.IsPostBack == false)) {
                newid = Request.Params["id"];
                // The id is HTML-encoded only for display in LID; the query uses the raw value
                // through the @id parameter rather than splicing it into the SQL text.
                LID.Text = Server.HtmlEncode(newid);
                System.Data.SqlClient.SqlConnection conn = DB.createConn();
                conn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from 协议内容 where id=@id", conn);
                da.SelectCommand.Parameters.AddWithValue("@id", newid);
                System.Data.DataSet ds = new System.Data.DataSet();
                // The connection is closed in finally, even when Fill or the row lookup throws; if
                // no row matches, Rows[0] throws IndexOutOfRangeException.
                try {
                    da.Fill(ds, "协议内容");
                    dr = ds.Tables["协议内容"].Rows[0];
                }
                finally {
                    conn.Close();
                }
                // Columns are read by position 1 to 7 of SELECT *, so the table's column order
                // decides which box gets which value.
                tbtitle.Text = dr[1].ToString();
                t1.Text = dr[2].ToString();
                t2.Text = dr[3].ToString();
                t3.Text = dr[4].ToString();
                t4.Text = dr[5].ToString();
                t5.Text = dr[6].ToString();
                t6.Text = dr[7].ToString();
                Label1.Text = "发布 协议内容信息";
                lTitle.Text = "协议名称";
                l1.Text = "协议类别";
                l2.Text = "协议签定项目";
                l3.Text = "签定客户经理";
                l4.Text = "分成归属项目";
                l5.Text = "项目";
                l6.Text = "协议内容";
            }
        }
        
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so anything it wires is in place before the
        /// Init event is raised.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            // CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
            this.InitializeComponent();
            base.OnInit(e);
        }
        
        private void InitializeComponent() {
        }
    }
}
