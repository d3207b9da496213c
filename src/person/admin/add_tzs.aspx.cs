/*
 * Lets an admin add or edit one record in tblDeail that links a user, a subject and a score. On
 * the first load the page fills the subject list. It then either loads an existing record by the
 * request id, showing only that record's user, or lists every user for a new entry. The button
 * caption set there survives the postback in view state. In addnew that caption decides whether an
 * insert runs or an update on the stored id. Both lists hold dash-joined text whose first segment
 * is the key that gets saved.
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
    public class add_tzs : System.Web.UI.Page, IRequiresSessionState
    {
        protected DropDownList dpName;
        protected TextBox txtFen;
        protected DropDownList DP1;
        protected Button btnew;
        protected HtmlForm Form1;
        public string newid;
        /// <summary>
        /// Holds the view1 row of the record being edited; it is set only on the edit path of the
        /// first load.
        /// </summary>
        public DataRow dr;
        public string sjs;
        public string sjslog;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // 添加项目
                SqlConnection conn = DB.createConn();
                // If there is no id in the query string or form, newid stays null and the add path
                // below runs.
                newid=Request.Params["id"];
                // Kept because the click handler runs on a postback, after this block has been
                // skipped: in the session for UnApply, and in this page's view state for the update.
                Session["newid"] = newid;
                ViewState["newid"] = newid;
                SqlDataAdapter da = new SqlDataAdapter("SELECT 项目名称, 所属大类, id FROM 项目 order by 所属大类", conn);
                DataSet ds = new DataSet();
                da.Fill(ds, "项目");
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    // Each entry reads id-category-name, e.g. "12-Sports-Run", so the leading
                    // segment is the subject id used for matching and saving.
                    DP1.Items.Add(dr1["id"].ToString() + "-" + dr1["所属大类"].ToString() + "-" + dr1["项目名称"].ToString());
                }
                //得到修改的项目数据
                if (newid != null)
                {
                    // Fill leaves a connection that is already open still open, so the finally
                    // block below is what closes it.
                    conn.Open();
                    SqlDataAdapter da1 = new SqlDataAdapter("select * from view1 where id=@id", conn);
                    da1.SelectCommand.Parameters.AddWithValue("@id", newid);
                    DataSet ds1 = new DataSet();
                    try
                    {
                        da1.Fill(ds1, "view1");
                        // If view1 has no row with this id, Rows[0] throws and the page stops
                        // here.
                        dr = ds1.Tables["view1"].Rows[0];
                    }
                    finally
                    {
                        conn.Close();
                    }
                    txtFen.Text = dr["fen"].ToString();
                    // When editing, the user list gets only this record's user, so the user cannot
                    // be switched.
                    dpName.Items.Add(dr["UserID"].ToString() + "-" + dr["UserName"].ToString());
                    for (int i = 0; i < DP1.Items.Count; i++)
                    {
                        string item = DP1.Items[i].Text;
                        // Only the first segment is compared, so dashes inside a category or name
                        // do not matter; e.g. subjectid 12 selects "12-Sports-Run".
                        if (item.Split('-')[0] == dr["subjectid"].ToString()) {
                            DP1.Items[i].Selected = true;
                        }
                    }
                    // This caption is the only edit-mode flag; addnew reads it on postback, after
                    // view state restores it.
                    btnew.Text = "修改";
                    return;
                }
                else {
                    // The connection is still closed here, so Fill opens and closes it by itself.
                    SqlDataAdapter da2 = new SqlDataAdapter("SELECT UserID, UserName FROM tblUser  ", conn);
                    {
                        DataSet ds2 = new DataSet();
                        da2.Fill(ds2, "tblUser");
                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                        {
                            dpName.Items.Add(dr2["UserID"].ToString() + "-" + dr2["UserName"].ToString());
                        }
                    }
                    return;
                }
            }
        }
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
		}

        protected void btnew_Click(object sender, EventArgs e)
        {
            addnew();
        }

        private void addnew()
        {
            SqlConnection Conn = DB.createConn();
            Conn.Open();
            // The items were added as plain strings, so the selected value equals the shown text;
            // e.g. "7-Li" gives UserID "7".
            string[] user = dpName.Text.Split('-');
            string[] subject = DP1.Text.Split('-');
                string sqlupdate;
                if (btnew.Text != "修改")
                {
                    sqlupdate = "Insert into tblDeail (SubjectID,UserID,Fen) values ( @SubjectID, @UserID, @Fen)";
                }
                else
                {
                    sqlupdate = "Update tblDeail set SubjectID=@SubjectID,UserID=@UserID,Fen=@Fen where id=@id";
                }
                SqlCommand cmd = new SqlCommand(sqlupdate, Conn);
                cmd.Parameters.AddWithValue("@SubjectID", subject[0]);
                cmd.Parameters.AddWithValue("@UserID", user[0]);
                // The score is passed as the raw text box string, with no conversion here.
                cmd.Parameters.AddWithValue("@Fen", txtFen.Text);
                if (btnew.Text == "修改")
                {
                    // The id comes from the view state copy made on first load, not from the request
                    // or the session, so the update targets the record that this page opened.
                    object editId = ViewState["newid"];
                    cmd.Parameters.AddWithValue("@id", editId != null ? (object)editId.ToString() : DBNull.Value);
                }
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    Conn.Close();
                }
            
            // Runs after either the insert or the update, then sends the browser to editnews.aspx.
            Response.Write("<script>alert('发布成功');location.href='editnews.aspx';</script>");
        }
    }
}
