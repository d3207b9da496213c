/*
 * Builds the server control tree for the news listing page at ~/news.aspx, on top of the
 * person.news base class. The constructor fills shared static data once per process.
 * FrameworkInitialize then points the page at its string resource and calls __BuildControlTree,
 * which nests the form and its children in document order: the Adrot1 user control, a paged
 * four-column DataGrid, two labels, four link buttons and the Buttom1 user control, with static
 * markup literals between them. Each __BuildControl method creates one control or style, stores it
 * in an inherited field where there is one, configures it, and returns it for its parent's builder
 * to add.
 */
namespace ASP {
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class news_aspx : person.news, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first constructed instance has loaded the string resource and
        /// dependency list, so later instances skip that work. All three statics are shared by
        /// every request for this page.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's static markup text, which the CreateResourceBasedLiteralControl calls
        /// read from once SetStringResourcePointer has pointed the page at it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the six-entry file list built in the constructor; FrameworkInitialize
        /// adds it to each page instance.
        /// </summary>
        private static object __fileDependencies;

        public news_aspx() {
            this.AppRelativeVirtualPath = "~/news.aspx";
            // Only the first constructed instance runs this block; later ones reuse the statics it
            // filled.
            if ((ASP.news_aspx.__initialized == false)) {
                ASP.news_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The list covers the page, its code file, and both user controls with their code
                // files, which makes six entries in all. This registers each of them as a file
                // dependency of the page.
                dependencies = new string[6];
                dependencies[0] = "~/news.aspx";
                dependencies[1] = "~/buttom.ascx";
                dependencies[2] = "~/buttom.ascx.cs";
                dependencies[3] = "~/news.aspx.cs";
                dependencies[4] = "~/Adrot.ascx";
                dependencies[5] = "~/Adrot.ascx.cs";
                ASP.news_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.news_aspx.__initialized = true;
            }
            // Runs on every instance, not only the first, and sets the request's script timeout,
            // which is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Assigns the new user control to the inherited Adrot1 field before initializing it
        /// against the page, and sets its ID before Form1 adds it to the tree.
        /// </summary>
        private ASP.adrot_ascx __BuildControlAdrot1() {
            ASP.adrot_ascx @__ctrl;
            @__ctrl = ((ASP.adrot_ascx)(new ASP.adrot_ascx()));
            this.Adrot1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Adrot1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the first grid column. CompiledTemplateBuilder calls this once per
        /// row, so each row gets its own literal holding a font tag around an asterisk.
        /// </summary>
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<FONT face=\"宋体\">*</FONT>\r\n\t\t\t\t\t\t\t" +
                        "\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Cells of the first column are centered, top-aligned and 10 pixels wide.
        /// </summary>
        private void __BuildControl__control5(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(10);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Builds the leading marker column, which binds no data and only repeats its template.
        /// </summary>
        private System.Web.UI.WebControls.TemplateColumn __BuildControl__control3() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            this.__BuildControl__control5(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title link column. For a row whose id is 42, the cell shows that row's title,
        /// links to shownew.aspx?id=42, and opens it in a new window because of the _blank target.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn __BuildControl__control6() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.Target = "_blank";
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "shownew.aspx?id={0}";
            @__ctrl.DataTextField = "title";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell style for the zw column: no wrapping, and a foreground of RGB 255,102,102.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(102)), ((int)(102)));
        }
        
        /// <summary>
        /// Binds the zw field as plain text in the third column.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control7() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "zw";
            this.__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same settings as the zw column, applied separately because each column owns its own
        /// ItemStyle object.
        /// </summary>
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(102)), ((int)(102)));
        }
        
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control9() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "newtime";
            // {0:D} formats a DateTime with the long date pattern of the current culture, so it
            // shows the date without the time.
            @__ctrl.DataFormatString = "{0:D}";
            this.__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns in display order from left to right: marker, title link, zw,
        /// newtime. Reordering the Add calls reorders the columns.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.WebControls.DataGridColumnCollection __ctrl) {
            System.Web.UI.WebControls.TemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// The pager shows numbered page links, right-aligned and vertically centered.
        /// </summary>
        private void __BuildControl__control11(System.Web.UI.WebControls.DataGridPagerStyle __ctrl) {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
        }
        
        private System.Web.UI.WebControls.DataGrid __BuildControlDataGrid1() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DataGrid)(new System.Web.UI.WebControls.DataGrid()));
            this.DataGrid1 = @__ctrl;
            // The stylesheet skin is applied first, so the explicit properties set after it
            // override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DataGrid1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            @__ctrl.CellPadding = 0;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(472);
            // Paging is on, with 18 rows per page. For example, 40 bound rows give three pages of
            // 18, 18 and 4 rows.
            @__ctrl.PageSize = 18;
            @__ctrl.ShowHeader = false;
            // Columns and pager style are configured on the collections the grid already owns,
            // after its own properties are set.
            this.__BuildControl__control2(@__ctrl.Columns);
            this.__BuildControl__control11(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal child becomes the label's Text, so it shows the placeholder Label unless
        /// other code replaces it.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblpagecount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblpagecount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblpagecount";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Built the same way as lblpagecount and stored in the inherited lblCurrentIndex field.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblCurrentIndex() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrentIndex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCurrentIndex";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The four LinkButtons below follow one pattern: skin, then ID, then the placeholder text
        /// LinkButton. Each is stored in its inherited field so the base class can reach it.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnfirst() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnfirst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnfirst";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("LinkButton"));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnprev() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnprev = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnprev";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("LinkButton"));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnext() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnext";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("LinkButton"));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnlast() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnlast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnlast";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("LinkButton"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Buttom1 user control the same way as Adrot1.
        /// </summary>
        private ASP.buttom_ascx __BuildControlButtom1() {
            ASP.buttom_ascx @__ctrl;
            @__ctrl = ((ASP.buttom_ascx)(new ASP.buttom_ascx()));
            this.Buttom1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Buttom1";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            // Form1 posts back to the page, and the link buttons and the numeric pager rely on
            // that postback to raise their events.
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t  <table cellSpacing=\"0\" cellPadding=\"0\" width=\"743\" align=\"cente" +
                        "r\" border=\"0\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));
            ASP.adrot_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlAdrot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Children are added in document order. This literal takes a block of static markup
            // from the string resource instead of holding it inline.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1451, 345, true));
            System.Web.UI.WebControls.DataGrid @__ctrl2;
            @__ctrl2 = this.__BuildControlDataGrid1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the grid's table cell and opens the centered row that holds the paging labels
            // and buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</P>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t" +
                        "\t\t\t<tr valign=\"top\">\r\n\t\t\t\t\t\t\t\t<td align=\"center\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblpagecount();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblCurrentIndex();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnfirst();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnprev();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.__BuildControlbtnext();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.__BuildControlbtnlast();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Static markup between btnlast and Buttom1, also read from the string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1796, 405, true));
            ASP.buttom_ascx @__ctrl9;
            @__ctrl9 = this.__BuildControlButtom1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page root: markup before the form from the string resource, then the form,
        /// then the closing body and html tags. InitializeCulture runs first so that the steps
        /// after it see the request's culture.
        /// </summary>
        private void __BuildControlTree(ASP.news_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2201, 636, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer must be set before the tree is built, because every
            // resource-based literal reads from it.
            this.SetStringResourcePointer(ASP.news_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the shared dependency list that the first constructor filled.
            this.AddWrappedFileDependencies(ASP.news_aspx.__fileDependencies);
            // Marks the request's form, query string and cookie collections for validation, which
            // checks their values when they are later read.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            // A fixed number that identifies this page type to ASP.NET, for example in its view
            // state handling.
            return 727044303;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page pipeline, which calls FrameworkInitialize
        /// and runs the page life cycle.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
