/*
 * Redirects every request to admin/default.aspx during Page_Load, so the repeaters and form
 * declared here are not bound by this class.
 */
namespace person
{
	public class WebForm1 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Repeater rpcollection;
		protected System.Web.UI.WebControls.Repeater rpnews;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		private void Page_Load(object sender, System.EventArgs e)
		{
		
			Response.Redirect("admin/default.aspx");
		
		}
        }
}
