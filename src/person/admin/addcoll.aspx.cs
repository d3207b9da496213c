/*
 * Admin page that adds a record to the collection table from a title text box and a rich text
 * editor. Every load first runs judge.aspx, then on first load sets the editor to its simple
 * preset. The button and the editor's save action both call addcolle, which inserts the trimmed
 * inputs and clears them only when the insert succeeds.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Data.SqlClient;

    public class addcoll : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.TextBox tbc_title;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected FreeTextBoxControls.FreeTextBox Freetextbox1;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected System.Web.UI.WebControls.Button Button1;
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

            // Server.Execute runs judge.aspx inside this request and writes its output into this
            // response before Page_Load continues, so it runs on postbacks too.
            Server.Execute("judge.aspx");
            if (!IsPostBack)
            {
                Freetextbox1.AutoConfigure = FreeTextBoxControls.AutoConfigure.Simple;
            }
        }

        private void addcolle()
        {
            SqlConnection myconn = DB.createConn();
            myconn.Open();
            SqlCommand mycmd = new SqlCommand(
                "insert into collection(c_title,c_content) values(@c_title,@c_content)", myconn);
            mycmd.Parameters.Add(new SqlParameter("@c_title", SqlDbType.VarChar, 200));
            mycmd.Parameters["@c_title"].Value = tbc_title.Text.Trim();
            mycmd.Parameters.Add(new SqlParameter("@c_content", SqlDbType.Text));
            mycmd.Parameters["@c_content"].Value = Freetextbox1.Text.Trim();
            
            try
            {
                // Inputs are cleared only on success, so after a failure the entered text stays in
                // the form for another try.
                mycmd.ExecuteNonQuery();

                Freetextbox1.Text = "";
                tbc_title.Text = "";
                Response.Write("<script> alert('增加文章成功');</script>");
            }
            catch
            {
                Response.Write("对不起失败");
            }
            // Reached after both the success and failure branches, but an exception from Open,
            // which sits before the try, skips it.
            myconn.Close();

        }

        #endregion

        protected void Button1_Click(object sender, System.EventArgs e)
        {
            addcolle();
        }

        /// <summary>
        /// 将所有的html特殊字符进行编码
        /// </summary>
        private string HTMLEncode(string str)
        {
            str = str.Replace(">", "&gt;");
            str = str.Replace("<", "&lt;");
            str = str.Replace( " ", "&nbsp;" );
            str = str.Replace( "\"", "&quot;" );
            str = str.Replace( "\'", "&#39;" );
            str = str.Replace( "\r", "" );
            // Carriage returns are removed first so a CRLF pair yields one break: "a b\r\nc"
            // becomes "a&nbsp;b<br> c".
            str = str.Replace( "\n", "<br> " );
            return str;
        }

        /// <summary>
        /// The editor's save action inserts exactly as Button1 does.
        /// </summary>
        protected void Freetextbox1_SaveClick(object sender, System.EventArgs e)
        {
            addcolle();
        }
    }
}
