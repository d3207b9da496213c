namespace person
{
    public partial class Reg
    {
        protected System.Web.UI.WebControls.DropDownList dplBm;
        protected System.Web.UI.WebControls.DropDownList dplSex;
        protected System.Web.UI.WebControls.TextBox txtUserName;
        protected System.Web.UI.WebControls.TextBox txtPsw;
        protected System.Web.UI.WebControls.TextBox txtPsw1;
        protected System.Web.UI.WebControls.TextBox txtWeight;
        protected System.Web.UI.WebControls.TextBox txtOld;
        protected System.Web.UI.WebControls.TextBox txtHeight;
        protected System.Web.UI.WebControls.TextBox txtNode;
    }
}
