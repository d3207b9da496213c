/*
 * Lets a reviewer reject a news item with a note. The first request saves the session's item id in
 * view state. A click while the note box is hidden only shows the box. A click while it is visible
 * stores the note in tblLeaveWord with that id and the session user, sets the item's isState to
 * -1, and sends a script that alerts and goes to editnews.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace person
{
	public class UnApply : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.TextBox TextBox1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The id that its page opened; the session's may since be another page's.
			if (!IsPostBack)
			{
				ViewState["newid"] = Session["newid"];
			}
			// Sessions with qx "0" or "2" never see the button, so they cannot reject.
			if ((string)Session["qx"] == "0" || (string)Session["qx"] == "2")
			{
				Button1.Visible = false;
			}
		}

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			if (TextBox1.Visible)
			{
				string sqlInsert = "Insert into  tblLeaveWord (isId,isNote,isUser ) values ( @isId, @isNote, @isUser)";
				SqlConnection conn = DB.createConn();
				conn.Open();
				SqlCommand cmd = new SqlCommand(sqlInsert, conn);
				try
				{
					// A missing view state id is stored as an empty string rather than null.
					cmd.Parameters.AddWithValue("@isId", ((string)ViewState["newid"]) ?? "");
					cmd.Parameters.AddWithValue("@isNote", TextBox1.Text.Trim());
					cmd.Parameters.AddWithValue("@isUser", ((string)Session["User"]) ?? "");
					cmd.ExecuteNonQuery();
					Response.Write("<script>alert('意见提交成功,文书状态 为失败');location.href='editnews.aspx';</script>");
					Button1.Visible = false;
					TextBox1.Visible = false;
					string sqlUpdate = "Update news set isState=-1 where id=@id";
					cmd = new SqlCommand(sqlUpdate, conn);
					cmd.Parameters.AddWithValue("@id", ((string)ViewState["newid"]) ?? "");
					cmd.ExecuteNonQuery();
				}
				finally
				{
					cmd.Connection.Close();
					conn.Close();
				}
			}
			// Trace: after a submit both controls are hidden, this line shows the box again, and
			// the check below hides it once more because the button is hidden.
			if (!TextBox1.Visible)
			{
				TextBox1.Visible = true;
			}
			if (!Button1.Visible)
			{
				TextBox1.Visible = false;
			}
		}

		protected void TextBox1_TextChanged(object sender, System.EventArgs e)
		{
		}
	}
}
