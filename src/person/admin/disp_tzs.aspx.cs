/*
 * Shows one record of the 项目 table. On the first request the page takes the id from the request
 * parameters, reads that row and copies its columns 1 to 4 into three text boxes and a FreeTextBox
 * editor. Page_Init attaches Page_Load to the Load event, and postbacks skip the database read.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using FreeTextBoxControls;

namespace person.admin
{
	public class disp_tzs : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label LID;
        protected System.Web.UI.WebControls.RadioButton RadioButton1;
        protected System.Web.UI.WebControls.RadioButton RadioButton2;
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
        protected System.Web.UI.WebControls.Label l7;
        protected FreeTextBoxControls.FreeTextBox Freetextbox1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		private void Page_Load(object sender, System.EventArgs e)
		{
            if (!IsPostBack)
            {

                if ((this.Request.Params["id"] != "") && (this.Request.Params["id"] != null))
                {
                    LID.Text = Request.Params["id"];
                }

                // A missing or empty id ends the load here, so Label1 stays visible and no query
                // runs.
                if ((this.Request.Params["id"] == "") || (this.Request.Params["id"] == null))
                    return;

                Label1.Visible = false;
                DBcon.mydataconn();
                // The id sits inside a quoted SQL literal, with each single quote doubled so a
                // value like O'Neil stays one string. Columns are read by ordinal below, so the
                // column order of 项目 matters.
                SqlDataReader read = DBcon.myexecutereader("select * from 项目 where id='" + LID.Text.Replace("'", "''") + "'");
                try
                {
                    read.Read();
                    t1.Text = read.GetValue(1).ToString();
                    t2.Text = read.GetValue(2).ToString();
                    t3.Text = read.GetValue(3).ToString();
                    // Column 4 is copied only when its text is non-empty, so otherwise the editor
                    // keeps its content. The cast expects a string value in that column.
                    if (read.GetValue(4).ToString() != "")
                    {
                        Freetextbox1.Text = (string)read.GetValue(4);
                    }
                }
                finally
                {
                    // The reader is closed in finally, even when a read or cast above throws.
                    read.Close();
                }

            }
		}
      
	

		protected void Page_Init(object sender, EventArgs e)
		{
			InitializeComponent();
		}
		
		#region Web 窗体设计器生成的代码
		/// <summary>
		/// Attaches Page_Load to the page's Load event.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

		#endregion
	}
}
