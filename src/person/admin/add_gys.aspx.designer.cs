namespace person.admin
{
    public partial class add_gys
    {
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label lTitle;
        protected System.Web.UI.WebControls.TextBox tbtitle;
        protected System.Web.UI.WebControls.Label l1;
        protected System.Web.UI.WebControls.TextBox t1;
        protected System.Web.UI.WebControls.Label l2;
        protected System.Web.UI.WebControls.DropDownList dplKind;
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
    }
}
