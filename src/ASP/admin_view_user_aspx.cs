/*
 * Builds the control tree for the View_User admin page on top of person.admin.View_User and serves
 * it as an HTTP handler. The constructor caches the string resource and dependencies once in
 * static fields, and FrameworkInitialize sets the resource, builds the tree, adds the dependencies
 * and turns on request validation. The page body is one post form holding a layout table and a
 * DataGrid, dgnew, whose four columns, paging, sorting and styles are filled by small builder
 * methods that __BuildControldgnew calls on the grid's style and column properties. No data source
 * is set here, so the grid stays empty until code assigns DataSource and calls DataBind.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data;
    using System.Drawing;
    using System.Web.UI.MobileControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_view_user_aspx : person.admin.View_User, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance fills the two static caches below; later instances
        /// skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once and shared by all instances through SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the markup and code file paths, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The virtual path and timeout are set on every instance, while the static caching runs
        /// only while __initialized is false.
        /// </summary>
        public admin_view_user_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/View_User.aspx";
            if ((admin_view_user_aspx.@__initialized == false)) {
                admin_view_user_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/View_User.aspx";
                dependencies[1] = "~/admin/View_User.aspx.cs";
                admin_view_user_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_view_user_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 gives roughly 347 days before the request
            // is timed out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Applied to AlternatingItemStyle: every second data row is centered, with a white
        /// background and dark blue text.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);
        }
        
        /// <summary>
        /// Applied to ItemStyle: the other data rows are centered, with a light grey background and
        /// dark grey text.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        /// Applied to HeaderStyle: a bold, white, centered header on a blue-grey background, the
        /// same color as the footer.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Fixes only the header cell width of the Userid column at 40 pixels.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows the Userid field; since AllowSorting is on, clicking its header raises SortCommand
        /// with the sort expression Userid.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "Userid";
            @__ctrl.SortExpression = "Userid";
            @__ctrl.HeaderText = "编号";
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both link text and URL come from userName, so a row whose userName is abc shows abc
        /// linking to ../edit.aspx?id=abc, opened in a new window.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control8() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataNavigateUrlField = "userName";
            @__ctrl.DataNavigateUrlFormatString = "../edit.aspx?id={0}";
            @__ctrl.DataTextField = "userName";
            @__ctrl.HeaderText = "用户名称";
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        /// <summary>
        /// Takes its text from the column named 省份; no DataNavigateUrlField or NavigateUrl is set
        /// on it.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.HeaderText = "省份";
            @__ctrl.DataTextField = "省份";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header width of 40 pixels for the delete column, matching the Userid column.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// A link labelled 删除 with CommandName Delete, so a click makes the DataGrid raise
        /// DeleteCommand, which a handler must catch to act on that row.
        /// </summary>
        private System.Web.UI.WebControls.ButtonColumn @__BuildControl__control10() {
            System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonColumn();
            @__ctrl.Text = "删除";
            @__ctrl.CommandName = "Delete";
            this.@__BuildControl__control11(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns are added in display order: Userid, the userName link, the 省份 column, then the
        /// delete button; with AutoGenerateColumns false these four are the only columns shown.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.BoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();

#line 15 "D:\System\person\admin\View_User.aspx"
            @__ctrl.Add(@__ctrl1);

#line default
#line hidden
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();

#line 16 "D:\System\person\admin\View_User.aspx"
            @__ctrl.Add(@__ctrl2);

#line default
#line hidden
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();

#line 17 "D:\System\person\admin\View_User.aspx"
            @__ctrl.Add(@__ctrl3);

#line default
#line hidden
            System.Web.UI.WebControls.ButtonColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();

#line 18 "D:\System\person\admin\View_User.aspx"
            @__ctrl.Add(@__ctrl4);

#line default
#line hidden
        }
        
        /// <summary>
        /// Pager row: centered, larger font, white text on dark blue, shown because AllowPaging is
        /// on.
        /// </summary>
        private void @__BuildControl__control12(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Larger;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(40, 71, 117);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Footer style, bold white on blue-grey; visible only if code turns ShowFooter on, since
        /// it is off by default.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Style for the row in edit mode; it matters only when code sets EditItemIndex.
        /// </summary>
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }
        
        /// <summary>
        /// Style for the row at SelectedIndex, bold dark text on a beige background.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(226, 222, 214);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        /// The styles and columns are filled before ID and the grid-level settings. AllowPaging
        /// uses the default PageSize of 10, so 25 bound rows give 3 pages, and a PageIndexChanged
        /// handler must set CurrentPageIndex and rebind for the pager to move.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControldgnew() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();

#line 7 "D:\System\person\admin\View_User.aspx"
            this.dgnew = @__ctrl;

#line default
#line hidden

#line 8 "D:\System\person\admin\View_User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
            this.@__BuildControl__control2(@__ctrl.AlternatingItemStyle);
            this.@__BuildControl__control3(@__ctrl.ItemStyle);
            this.@__BuildControl__control4(@__ctrl.HeaderStyle);
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control12(@__ctrl.PagerStyle);
            this.@__BuildControl__control13(@__ctrl.FooterStyle);
            this.@__BuildControl__control14(@__ctrl.EditItemStyle);
            this.@__BuildControl__control15(@__ctrl.SelectedItemStyle);
            @__ctrl.ID = "dgnew";
            // With AutoGenerateColumns off, fields of the data source not named in the four
            // columns are not displayed.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(608, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AllowPaging = true;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.AllowSorting = true;
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the post form: a layout table of mostly empty cells followed by a final cell that
        /// holds the grid, appended in render order.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 4 "D:\System\person\admin\View_User.aspx"
            // Form1 is assigned before any child is added, so the inherited field refers to this
            // form.
            this.Form1 = @__ctrl;

#line default
#line hidden
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<TABLE id=\"Table2\" cellSpacing=\"0\" cellPadding=\"0\" width=\"300\" border=\"0\">\r\n      " +
                        "\t\t\t\t<TR>\r\n\t\t\t\t\t\t<TD align=\"center\">\r\n\t\t\t\t\t\t\t<TABLE border=\"0\">\r\n\t\t\t\t" +
                        "\t\t\t  <TR>\r\n\t\t\t\t\t\t\t\t\t<TD style=\"HEIGHT: 27px\" align=\"center\" colSpan=\"1\">\r\n\t\t" +
                        "\t\t\t\t\t\t\t  </TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"HEIGHT: 27px\" align=\"center\" colSpan=\"1\">\r\n" +
                        "\t\t\t\t\t\t\t\t   \r\n\t\t\t\t\t\t\t\t  </TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t  <TR>\r\n\t\t\t\t\t\t" +
                        "\t\t<TD style=\"HEIGHT: 20px\" align=\"center\" colSpan=\"2\">\r\n\t\t\t\t\t\t\t\t\t   ¼¶±" +
                        "ð:\r\n\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t<TD style=" +
                        "\"HEIGHT: 20px\" align=\"center\">\r\n\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t<TD style=\"HEIGH" +
                        "T: 20px\" align=\"center\">\r\n\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t</TABLE>\r\n" +
                        "\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t</TR>\r\n\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t<TD align=\"center\">\r\n\t\t\t\t\t\t\r\n" +
                        "\t\t\t\t\t\t"));
            // The grid is the only server control inside the form; everything around it is literal
            // markup.
            System.Web.UI.WebControls.DataGrid @__ctrl1;
            @__ctrl1 = this.@__BuildControldgnew();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t</TR>\r\n\t\t\t\t</TABLE>\r\n\t\t\t</FONT>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs first; then the head literal, the body start, the form and the
        /// closing tags are added to the page in render order.
        /// </summary>
        private void @__BuildControlTree(admin_view_user_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // weixiu points a frame named showdata at edit_de.aspx with the given id. scrollit
            // opens a centered popup of W by H, so W=400 and H=300 on a 1024x768 screen give left
            // 312 and top 234, and after 2000 ms openwin loads printuser.aspx with userid2 from
            // form1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<html>\r\n<head>\r\n<!--\r\n\t<link href=\"admin.css\" type=\"text/css\" rel=\"styleshe" +
                        "et\">\r\n-->\r\n<script language=\"JavaScript\" src=\"/IMS/inc/language/Check.js\"></script>\r" +
                        "\n<script language=\"JavaScript\">\r\n<!--\r\nfunction weixiu(weixiuid)\r\n{\r\n showdata.loc" +
                        "ation.href=\"edit_de.aspx?id=\"+weixiuid+\"\";\r\n}\r\nvar newWin;\r\nfunction scrollit(W,H" +
                        ")\r\n{\r\n    var T;\r\n\tvar L;\r\n\tT=(screen.height-H)/2;\r\n\tL=(screen.width-W)/2;\r\n\t\r\n    " +
                        "var winprops = 'height='+H+',width='+W+',top='+T+',left='+L+',scrollbars=yes'\r\n  " +
                        "  var wintitle = 'data1'\r\n   \r\n    newWin = window.open('',wintitle,winprops)\r\n  " +
                        "  timerID=setTimeout(\"openwin()\",2000)\r\n}\r\n\r\nfunction openwin()\r\n{\r\n    //window.fo" +
                        "cus()\r\n    newWin.location=\"printuser.aspx?userid2=\" + document.form1.userid2.value" +
                        "\r\n    //return false;\r\n}\r\n-->\r\n</script>\r\n<style type=\"text/css\">\r\n<!--\r\n.STYLE1 {colo" +
                        "r: #0066CC}\r\n.STYLE2 {color: #0000FF}\r\n-->\r\n</style>\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!--Id:str41-->\r\n</head>\r\n<body MS_POSITIONING=\"GridLayout\">\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the resource pointer is set before the tree builds, dependencies after,
        /// and ValidateInput last, so later reads of form, query string or cookie values throw
        /// HttpRequestValidationException on markup-like input.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_view_user_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_view_user_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number, so every instance of this page type reports the same value.
        /// </summary>
        public override int GetTypeHashCode() {
            return -432106528;
        }
        
        /// <summary>
        /// Hands the request to the Page pipeline, which calls FrameworkInitialize, runs the
        /// lifecycle and renders.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
