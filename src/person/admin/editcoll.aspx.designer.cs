namespace person.admin
{
    public partial class editcoll
    {
        protected System.Web.UI.WebControls.DataGrid DataGrid1;
    }
}
