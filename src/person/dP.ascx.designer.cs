namespace person
{
    public partial class Adrot
    {
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.HyperLink HyperLink1;
        protected System.Web.UI.WebControls.HyperLink hpEdit;
        protected System.Web.UI.WebControls.LinkButton lB;
        protected System.Web.UI.WebControls.HyperLink HyperLink2;
        protected System.Web.UI.WebControls.HyperLink hlpOver;
        protected System.Web.UI.WebControls.HyperLink HyperLink3;
    }
}
