namespace person.admin
{
    public partial class edit_gys
    {
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.DropDownList dplKind;
        protected System.Web.UI.WebControls.DataGrid dgnew;
    }
}
