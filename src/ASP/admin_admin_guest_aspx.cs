/*
 * Builds the admin page that lists guest entries in a paged DataGrid. The first instance to be
 * constructed caches the string resource and dependency paths in statics. FrameworkInitialize then
 * builds a tree of a resource literal, a post form holding the grid, and the closing markup. The
 * grid is put together from the bottom up: small helpers fill each TableItemStyle, and column
 * helpers create and style six columns. __BuildControlDataGrid1 sets the grid-wide look, adds
 * those columns and applies the pager style. No data source or event handler is attached anywhere
 * in this code.
 */
namespace ASP 
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [CompilerGlobalScopeAttribute()]
    public class admin_admin_guest_aspx : person.admin.admin_guest, IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor that runs; every later instance reuses the cached resource
        /// and dependency list.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        public admin_admin_guest_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/admin_guest.aspx";
            if ((admin_admin_guest_aspx.__initialized == false)) {
                admin_admin_guest_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/admin_guest.aspx";
                dependencies[1] = "~/admin/admin_guest.aspx.cs";
                admin_admin_guest_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_admin_guest_aspx.__initialized = true;
            }
            // Applied for every instance; the value is in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Selected-row style: bold text in RGB 204,255,153 on a background of RGB 0,153,153.
        /// </summary>
        private void __BuildControl__control2(TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
        }
        
        /// <summary>
        /// Style for ordinary rows: centered text in RGB 0,51,153 on white.
        /// </summary>
        private void __BuildControl__control3(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Header row style: bold, centered text in RGB 204,204,255 on RGB 0,51,153, which is the
        /// same color the ordinary rows use for their text.
        /// </summary>
        private void __BuildControl__control4(TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
        }
        
        /// <summary>
        /// Footer style; the same two colors are used again for the pager in
        /// __BuildControl__control22.
        /// </summary>
        private void __BuildControl__control5(TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
        }
        
        /// <summary>
        /// Keeps the header of the first column on one line; __BuildControl__control9 does the same
        /// for that column's cells.
        /// </summary>
        private void __BuildControl__control8(TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
        }
        
        private void __BuildControl__control9(TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
        }
        
        /// <summary>
        /// First column: shows each row's id field as link text under the 序号 header, with no
        /// wrapping in the header or the cells.
        /// </summary>
        private HyperLinkColumn __BuildControl__control7() {
            HyperLinkColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            __ctrl.DataTextField = "id";
            __ctrl.HeaderText = "序号";
            this.__BuildControl__control8(__ctrl.HeaderStyle);
            this.__BuildControl__control9(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control11(TableItemStyle __ctrl) {
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(100)));
        }
        
        /// <summary>
        /// Title column: the link text comes from the title field and the URL from the id field
        /// through the format string, so a row with id 42 links to V_re.aspx?id=42.
        /// </summary>
        private HyperLinkColumn __BuildControl__control10() {
            HyperLinkColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            __ctrl.DataTextField = "title";
            __ctrl.HeaderText = "标题";
            __ctrl.DataNavigateUrlField = "id";
            __ctrl.DataNavigateUrlFormatString = "V_re.aspx?id={0}";
            this.__BuildControl__control11(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control13(TableItemStyle __ctrl) {
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(200)));
        }
        
        private HyperLinkColumn __BuildControl__control12() {
            HyperLinkColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            this.__BuildControl__control13(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control15(TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(200)));
        }
        
        /// <summary>
        /// Shows the re field as plain bound text under a 回复 header that is centered and 200 pixels
        /// wide.
        /// </summary>
        private BoundColumn __BuildControl__control14() {
            BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "re";
            __ctrl.HeaderText = "回复";
            this.__BuildControl__control15(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control17(TableItemStyle __ctrl) {
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(40)));
        }
        
        private void __BuildControl__control18(TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Reply link column: every row shows the same fixed text 回复 and only the URL varies, so id
        /// 42 gives admin_re.aspx?id=42; the 40 pixel header and unwrapped cells keep the column
        /// narrow.
        /// </summary>
        private HyperLinkColumn __BuildControl__control16() {
            HyperLinkColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            __ctrl.Text = "回复";
            __ctrl.DataNavigateUrlField = "id";
            __ctrl.DataNavigateUrlFormatString = "admin_re.aspx?id={0}";
            this.__BuildControl__control17(__ctrl.HeaderStyle);
            this.__BuildControl__control18(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control20(TableItemStyle __ctrl) {
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(40)));
        }
        
        private void __BuildControl__control21(TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Delete button column: because CommandName is Delete, a click makes the DataGrid raise
        /// its DeleteCommand event for that row; no handler for that event is attached in this
        /// code.
        /// </summary>
        private ButtonColumn __BuildControl__control19() {
            ButtonColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.ButtonColumn();
            __ctrl.Text = "删除";
            __ctrl.CommandName = "Delete";
            this.__BuildControl__control20(__ctrl.HeaderStyle);
            this.__BuildControl__control21(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// The order of the Add calls is the display order from left to right: id, title, the 200
        /// pixel third column, re, the reply link and delete.
        /// </summary>
        private void __BuildControl__control6(DataGridColumnCollection __ctrl) {
            HyperLinkColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            HyperLinkColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            HyperLinkColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.HyperLinkColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl5);
            ButtonColumn __ctrl6;
            __ctrl6 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Pager row aligned right in NumericPages mode, so pages are offered as numbered links;
        /// its colors match the footer.
        /// </summary>
        private void __BuildControl__control22(DataGridPagerStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            __ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
        }
        
        /// <summary>
        /// The grid is stored in DataGrid1 before it is configured, so the base page works with
        /// this same instance. The skin is applied before the properties below, so their explicit
        /// values win over the skin.
        /// </summary>
        private DataGrid __BuildControlDataGrid1() {
            DataGrid __ctrl;
            __ctrl = new System.Web.UI.WebControls.DataGrid();
            this.DataGrid1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "DataGrid1";
            // With automatic columns off, only the six columns added by __BuildControl__control6
            // are shown, whatever fields the bound data contains.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(600)));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(1)));
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CellPadding = 4;
            // With paging on, the grid shows one page of rows at a time; PageSize is left at its
            // default of 10.
            __ctrl.AllowPaging = true;
            this.__BuildControl__control2(__ctrl.SelectedItemStyle);
            this.__BuildControl__control3(__ctrl.ItemStyle);
            this.__BuildControl__control4(__ctrl.HeaderStyle);
            this.__BuildControl__control5(__ctrl.FooterStyle);
            this.__BuildControl__control6(__ctrl.Columns);
            this.__BuildControl__control22(__ctrl.PagerStyle);
            return __ctrl;
        }
        
        private HtmlForm __BuildControlForm1() {
            HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Markup before the grid, taken from the string resource by offset and length; false
            // marks this text as not ASCII only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4999, 298, false));
            DataGrid __ctrl1;
            __ctrl1 = this.__BuildControlDataGrid1();
            __parser.AddParsedSubObject(__ctrl1);
            // Closing tags for the table cell, row, table and FONT element that surround the grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</TD>
					</TR>
				</TABLE>
			</FONT>
		"));
            return __ctrl;
        }
        
        private void __BuildControlTree(admin_admin_guest_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Markup before the form, read from the shared string resource set in
            // FrameworkInitialize.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5297, 459, true));
            HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	</body>
</HTML>
"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must precede __BuildControlTree, because both of the resource-based literals
            // read through this pointer.
            this.SetStringResourcePointer(admin_admin_guest_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_admin_guest_aspx.__fileDependencies);
            // Validation applies to the Form, QueryString and Cookies collections when they are
            // read.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -1065399431;
        }
        
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
