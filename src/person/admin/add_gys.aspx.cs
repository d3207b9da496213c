/*
 * Lets a user add a new row to the 项目 table. On the first, non-postback request the page fills the
 * dplKind drop-down from the 项目类型 table, and on every request it sets the form's caption labels. A
 * click on btnew goes through addnew, which inserts all eight form fields as one parameterized
 * row.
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
    public partial class add_gys : System.Web.UI.Page
    {

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Skipped on postback, so the type query runs once per visit rather than on every
            // button click.
            if (!IsPostBack)
            {
                String selectstr = "select * from 项目类型";

                SqlConnection conn = DB.createConn();
                SqlDataAdapter da = new SqlDataAdapter(selectstr, conn);
                DataSet ds = new DataSet();
                // Fill opens the connection itself when it is not already open, so no explicit
                // Open call precedes it.
                da.Fill(ds, "项目类型");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each row's 名称 value becomes both the text and the value of a list item, so
                    // the insert later stores that name.
                    dplKind.Items.Add(dr["名称"].ToString());
                }
            }
            
            // Captions are reassigned on every request, postbacks included.
            Label1.Text = "发布 项目信息";
            lTitle.Text = "项目名称";
            l1.Text = "项目举行地点";
            l2.Text = "所属大类";
            l3.Text = "项目举行时间";
            l4.Text = "项目类型";
            l5.Text = "项目责任人姓名";
            l6.Text = "项目责任人联系方式";
            l7.Text = "项目情况简介";

        }

        #region Web 窗体设计器生成的代码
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
        #endregion

        /// <summary>
        /// Click handler for the submit button; all the work happens in addnew.
        /// </summary>
        protected void btnew_Click(object sender, System.EventArgs e)
        {
            addnew();
        }

        private void addnew()
        {
            SqlConnection conn = DB.createConn();
            conn.Open();

            string insertstr;
            SqlCommand cmd;
            // The finally block closes the connection even when ExecuteNonQuery throws; the
            // exception then propagates and the success message below is not written.
            try
            {
                insertstr = "Insert into 项目(项目名称,项目举行地点,所属大类,项目举行时间,项目类型,项目责任人姓名,项目责任人联系方式,项目情况简介) values (@title, @place, @kind, @time, @type, @person, @contact, @intro)";
                cmd = new SqlCommand(insertstr, conn);
                // Only the title is trimmed; the other text fields are stored exactly as entered.
                cmd.Parameters.AddWithValue("@title", tbtitle.Text.Trim());
                cmd.Parameters.AddWithValue("@place", t1.Text);
                // DropDownList.Text yields the selected item's value, which here is the 名称 text
                // added in Page_Load.
                cmd.Parameters.AddWithValue("@kind", dplKind.Text);
                cmd.Parameters.AddWithValue("@time", t3.Text);
                cmd.Parameters.AddWithValue("@type", t4.Text);
                cmd.Parameters.AddWithValue("@person", t5.Text);
                cmd.Parameters.AddWithValue("@contact", t6.Text);
                cmd.Parameters.AddWithValue("@intro", Freetextbox1.Text);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
            // Reached only when the insert did not throw.
            Response.Write("新增成功");
        }
    }
}
