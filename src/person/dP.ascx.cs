/*
 * Shows the login-status links only when Session["User"] holds a name, and hides them otherwise.
 * The logout button clears that name and returns to index.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace person
{
    public partial class Adrot : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["User"] != null)
            {
                Label1.Visible = true;
                HyperLink1.Visible = true;
                lB.Visible = true;
                HyperLink2.Visible = true;
                hpEdit.Visible = true;
                hlpOver.Visible = true;
                // Passes the session user name as the id that Edit.aspx loads.
                hpEdit.NavigateUrl = "edit.aspx?id=" + Session["User"];
                Label1.Text = Session["User"] + "已经登陆了";
                // Only "1" gives the company text. Any other value, including "11" from uLogin,
                // gives the resume text.
                if ((String)Session["kind"] == "1")
                {
                    HyperLink1.Text = "发布 企业";
                }
                else
                {
                    HyperLink1.Text = "发布 个人求职简历";
                }

            }
            else
            {
                hpEdit.Visible = false;
                HyperLink2.Visible = false;
                Label1.Visible = false;
                HyperLink1.Visible = false;
                lB.Visible = false;
                hlpOver.Visible = false;

            }

        }
        protected void LinkButton1_Click(object sender, EventArgs e)
        {

            // Only the User key is cleared; bm, qx and kind stay in the session.
            Session["User"] = null;
            Response.Redirect("index.aspx");
        }
    }
}
