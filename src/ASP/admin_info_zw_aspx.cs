/*
 * Builds the ~/admin/Info_zw.aspx page on top of person.admin.Info_zw: a styled DataGrid with a
 * title column and a delete-link column, a hidden no-result label, a row-count label, two text
 * boxes and an add button. Each control is stored in the matching inherited field, so the
 * code-behind's BindGrid and Button1_Click work on these instances. The form helper adds controls
 * and markup literals in render order, and the tree helper wraps that form in resource markup.
 * FrameworkInitialize must set the string resource pointer before building the tree because
 * several literals come from that resource.
 */
namespace ASP
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [CompilerGlobalScope]
    public class admin_info_zw_aspx : person.admin.Info_zw, IHttpHandler
    {
        /// <summary>
        /// Footer style for the grid: dark blue text on pale yellow, applied by
        /// __BuildControlDataGrid1 to FooterStyle.
        /// </summary>
        private void __BuildControl__control2(TableItemStyle __ctrl)
        {
            __ctrl.ForeColor = Color.FromArgb(0x33, 0, 0x99);
            __ctrl.BackColor = Color.FromArgb(0xff, 0xff, 0xcc);
        }

        /// <summary>
        /// Selected-row style: bold purple text on orange.
        /// </summary>
        private void __BuildControl__control3(TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = Color.FromArgb(0x66, 0x33, 0x99);
            __ctrl.BackColor = Color.FromArgb(0xff, 0xcc, 0x66);
        }

        /// <summary>
        /// Normal item style: dark blue text on white.
        /// </summary>
        private void __BuildControl__control4(TableItemStyle __ctrl)
        {
            __ctrl.ForeColor = Color.FromArgb(0x33, 0, 0x99);
            __ctrl.BackColor = Color.White;
        }

        /// <summary>
        /// Header style: bold pale-yellow text on dark red.
        /// </summary>
        private void __BuildControl__control5(TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = Color.FromArgb(0xff, 0xff, 0xcc);
            __ctrl.BackColor = Color.FromArgb(0x99, 0, 0);
        }

        /// <summary>
        /// First column shows each row's 名称 field as link text under the heading 题目; it sets no URL
        /// field.
        /// </summary>
        private HyperLinkColumn __BuildControl__control7()
        {
            HyperLinkColumn column = new HyperLinkColumn();
            column.DataTextField = "名称";
            column.HeaderText = "题目";
            return column;
        }

        /// <summary>
        /// Second column renders the fixed text 删除 as a link. Because DataNavigateUrlField is set,
        /// each row's URL is built from its id through the format string, so id 7 gives ?Id=7, a
        /// query on the current page that Info_zw.Page_Load reads as its id parameter; NavigateUrl
        /// does not apply in that case.
        /// </summary>
        private HyperLinkColumn __BuildControl__control8()
        {
            HyperLinkColumn column = new HyperLinkColumn();
            column.Text = "删除";
            column.DataNavigateUrlField = "id";
            column.DataNavigateUrlFormatString = "?Id={0}";
            column.HeaderText = "删除";
            column.NavigateUrl = "teacherDel.aspx";
            return column;
        }

        /// <summary>
        /// The order of Add is the column order: title first, delete second.
        /// </summary>
        private void __BuildControl__control6(DataGridColumnCollection __ctrl)
        {
            HyperLinkColumn item = this.__BuildControl__control7();
            __ctrl.Add(item);
            HyperLinkColumn column2 = this.__BuildControl__control8();
            __ctrl.Add(column2);
        }

        private void __BuildControl__control9(DataGridPagerStyle __ctrl)
        {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.ForeColor = Color.FromArgb(0x33, 0, 0x99);
            __ctrl.BackColor = Color.FromArgb(0xff, 0xff, 0xcc);
        }

        private DataGrid __BuildControlDataGrid1()
        {
            // The new grid goes into the inherited DataGrid1 field, which BindGrid later binds.
            DataGrid grid = (DataGrid) (this.DataGrid1 = new DataGrid());
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "DataGrid1";
            grid.BorderStyle = BorderStyle.None;
            grid.Width = new Unit(662.0, UnitType.Pixel);
            grid.BorderColor = Color.FromArgb(0xcc, 0x99, 0x66);
            grid.BorderWidth = new Unit(1.0, UnitType.Pixel);
            grid.BackColor = Color.White;
            grid.CellPadding = 4;
            // With AutoGenerateColumns false, only the two columns built below are shown, whatever
            // other columns the bound table has.
            grid.AutoGenerateColumns = false;
            this.__BuildControl__control2(grid.FooterStyle);
            this.__BuildControl__control3(grid.SelectedItemStyle);
            this.__BuildControl__control4(grid.ItemStyle);
            this.__BuildControl__control5(grid.HeaderStyle);
            this.__BuildControl__control6(grid.Columns);
            this.__BuildControl__control9(grid.PagerStyle);
            return grid;
        }

        /// <summary>
        /// Starts hidden, holding the text 没有任何记录; it appears only if its Visible property is set
        /// to true.
        /// </summary>
        private Label __BuildControllbl_noResult()
        {
            Label label = (Label) (this.lbl_noResult = new Label());
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_noResult";
            label.Visible = false;
            label.ForeColor = Color.Red;
            IParserAccessor accessor = label;
            accessor.AddParsedSubObject(new LiteralControl("没有任何记录"));
            return label;
        }

        /// <summary>
        /// Starts with the text 0; BindGrid replaces it with the number of rows it loaded.
        /// </summary>
        private Label __BuildControllbl_count()
        {
            Label label = (Label) (this.lbl_count = new Label());
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_count";
            label.ForeColor = Color.Red;
            IParserAccessor accessor = label;
            accessor.AddParsedSubObject(new LiteralControl("0"));
            return label;
        }

        /// <summary>
        /// Title entry; Button1_Click skips the insert when its trimmed text is empty.
        /// </summary>
        private TextBox __BuildControltxtTitle()
        {
            TextBox box = (TextBox) (this.txtTitle = new TextBox());
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtTitle";
            box.Width = new Unit(327.0, UnitType.Pixel);
            return box;
        }

        /// <summary>
        /// Holds the value for the 权限 column; the text next to it asks for a number from 1 to 5.
        /// </summary>
        private TextBox __BuildControlTextBox1()
        {
            TextBox box = (TextBox) (this.TextBox1 = new TextBox());
            box.ApplyStyleSheetSkin(this);
            box.ID = "TextBox1";
            box.Width = new Unit(121.0, UnitType.Pixel);
            return box;
        }

        /// <summary>
        /// Click is wired to Button1_Click, which inserts a row and rebinds the grid.
        /// </summary>
        private Button __BuildControlButton1()
        {
            Button button = (Button) (this.Button1 = new Button());
            button.ApplyStyleSheetSkin(this);
            button.ID = "Button1";
            button.Text = "增加";
            button.Click += new EventHandler(this.Button1_Click);
            return button;
        }

        /// <summary>
        /// Children are added in render order, interleaving literal markup with the grid, labels,
        /// text boxes and button; moving a call moves that control in the emitted HTML.
        /// </summary>
        private HtmlForm __BuildControlForm1()
        {
            HtmlForm form = (HtmlForm) (this.Form1 = new HtmlForm());
            form.ID = "Form1";
            form.Method = "post";
            IParserAccessor accessor = form;
            accessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0x60e4, 0x125, false));
            DataGrid child = this.__BuildControlDataGrid1();
            accessor.AddParsedSubObject(child);
            Label label = this.__BuildControllbl_noResult();
            accessor.AddParsedSubObject(label);
            accessor.AddParsedSubObject(new LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <font face=\"宋体\">共有\r\n                        "));
            Label label2 = this.__BuildControllbl_count();
            accessor.AddParsedSubObject(label2);
            accessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0x6209, 0x1e7, false));
            TextBox box = this.__BuildControltxtTitle();
            accessor.AddParsedSubObject(box);
            accessor.AddParsedSubObject(new LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"width: 53px\">\r\n                                权限</td>\r\n                            <td align=\"left\">\r\n                                "));
            TextBox box2 = this.__BuildControlTextBox1();
            accessor.AddParsedSubObject(box2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                                1-5 数值 用来判断访问权限</td>\r\n                        </tr>\r\n                    </table>\r\n                    "));
            Button button = this.__BuildControlButton1();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n    "));
            return form;
        }

        private void __BuildControlTree(admin_info_zw_aspx __ctrl)
        {
            this.InitializeCulture();
            IParserAccessor accessor = __ctrl;
            // This literal comes from the string resource and opens the markup that the closing
            // literal below finishes.
            accessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0x63f0, 0x1dd, true));
            HtmlForm form = this.__BuildControlForm1();
            accessor.AddParsedSubObject(form);
            accessor.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            // Order matters: the resource pointer is set before the tree is built, since resource
            // literals read from it. ValidateInput comes after, marking the request collections to
            // be checked when they are read.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            base.Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            return 0x2a565d3c;
        }

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        public admin_info_zw_aspx()
        {
            base.AppRelativeVirtualPath = "~/admin/Info_zw.aspx";
            // The static resource and dependency fields are loaded once, by the first instance,
            // and shared by all later requests.
            if (!__initialized)
            {
                __stringResource = this.ReadStringResource();
                string[] relativeVirtualPaths = new string[] { "~/admin/Info_zw.aspx", "~/admin/Info_zw.aspx.cs" };
                __fileDependencies = base.GetWrappedFileDependencies(relativeVirtualPaths);
                __initialized = true;
            }
            // ScriptTimeout is in seconds, so this allows 30,000,000 seconds per request.
            base.Server.ScriptTimeout = 0x1c9c380;
        }

        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
    }
}
