namespace person
{
    public partial class uLogin
    {
        protected System.Web.UI.WebControls.TextBox tname;
        protected System.Web.UI.WebControls.TextBox tpass;
    }
}
