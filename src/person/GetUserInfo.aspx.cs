/*
 * Fills three drop-down lists from the database on the first request only; on postback, view state
 * keeps them filled. Each button sends the selected entry, or its leading ID, to a WebService
 * method. The result goes into str1, which the page's render code writes into the markup.
 */
namespace person
{
	public class GetUserInfo : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts empty, so the page shows no result until a button handler assigns it.
		/// </summary>
		public string str1="";
		protected System.Web.UI.WebControls.DropDownList dpName;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.DropDownList dpSubject;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.DropDownList dpCity;
		protected System.Web.UI.WebControls.Button Button4;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
            // The connection is not opened here; SqlDataAdapter.Fill opens a closed connection
            // itself and closes it again after each fill.
            if (!this.IsPostBack)
            {
                System.Data.SqlClient.SqlConnection myconn = DB.createConn();

                //填充下拉框
                string sql = "SELECT UserID, UserName FROM tblUser  ";
                System.Data.SqlClient.SqlDataAdapter cmd = new System.Data.SqlClient.SqlDataAdapter(sql, myconn);
                System.Data.DataSet ds = new System.Data.DataSet();
                cmd.Fill(ds, "tblUser");

                foreach (System.Data.DataRow mydr in ds.Tables[0].Rows)
                {
                    // Items are stored as "ID-Name"; Button1_Click later takes the part before the
                    // first '-' as the ID.
                    this.dpName.Items.Add(mydr["UserID"].ToString()+"-"+mydr["UserName"].ToString())
                        ;
                }
                //填充下拉列表省份
                sql = "SELECT 名称 FROM 省份  ";
                System.Data.SqlClient.SqlDataAdapter cmd1 = new System.Data.SqlClient.SqlDataAdapter(sql, myconn);
                System.Data.DataSet ds1 = new System.Data.DataSet();
                cmd1.Fill(ds1, "省份");
                foreach (System.Data.DataRow mydr in ds1.Tables[0].Rows)
                {
                    // Province names are added unchanged, and Button4_Click passes the selected
                    // name as it stands.
                    this.dpCity.Items.Add(mydr["名称"].ToString()); 
                }
                //填充项目名称的下拉列表
                sql = "SELECT * FROM 项目";
                System.Data.SqlClient.SqlDataAdapter cmd2 = new System.Data.SqlClient.SqlDataAdapter(sql, myconn);
                System.Data.DataSet ds2 = new System.Data.DataSet();
                cmd2.Fill(ds2, "项目");
                foreach (System.Data.DataRow mydr in ds2.Tables[0].Rows)
                {
                    // Format "ID-category-name"; only the leading ID is sent by Button2_Click.
                    dpSubject.Items.Add(mydr["ID"].ToString()+"-"+mydr["所属大类"].ToString()+"-"+mydr["项目名称"].ToString());
                }
            }
		}

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			WebService myWebService = new WebService();
			// For a selected item "12-abc", Split('-')[0] yields "12". DropDownList.Text returns
			// the selected value, which equals the text for items added as strings.
			str1=myWebService.GetUserInfo(this.dpName.Text.Split('-')[0]);			
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			WebService myWebService = new WebService();
			str1=myWebService.GetSubjectDetail(this.dpSubject.Text.Split('-')[0]);	
		}


		protected void Button4_Click(object sender, System.EventArgs e)
		{
			WebService myWebService = new WebService();
			// The whole selected text is sent, with no splitting.
			str1=myWebService.GetCityInfo(this.dpCity.Text);
		}

	}
}
