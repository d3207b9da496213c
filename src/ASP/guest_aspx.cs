/*
 * Builds the control tree of the guest.aspx page. The page has a list of stored messages shown
 * through a Repeater with four paging buttons and three labels, plus an entry form that starts
 * hidden, whose text boxes are checked by validators and sent with a submit button. The
 * constructor loads shared static state once per type: the page's string resource and its file
 * dependencies. FrameworkInitialize then points the page at that resource and calls
 * __BuildControlTree, which descends through __BuildControlForm1, the two Panel builders and each
 * control builder, adding children in markup order. Each builder stores its control in a field on
 * the page and wires clicks and list changes to handlers from the person.guest base. For each
 * repeated row, the item template adds one DataBoundLiteralControl whose DataBinding event runs
 * __DataBind__control3 to fill ten slots from the row's fields.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class guest_aspx : person.guest, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the string resource and the dependency
        /// list. Because it is static, every later instance of this page in the process skips that
        /// work and reuses the two fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read on first construction. FrameworkInitialize hands it to
        /// SetStringResourcePointer so that each CreateResourceBasedLiteralControl call can cut a
        /// slice of long static markup out of it instead of holding that markup as a string
        /// literal.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the six dependency paths, built once in the constructor and registered
        /// on every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for each page instance. The app-relative path and the script timeout are set every
        /// time, while the resource and dependency setup runs only while __initialized is still
        /// false.
        /// </summary>
        public guest_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/guest.aspx";
            if ((ASP.guest_aspx.@__initialized == false)) {
                // This has to happen before any FrameworkInitialize call, because the offsets used
                // by CreateResourceBasedLiteralControl in __BuildControlTree and
                // __BuildControlForm1 index into this value.
                ASP.guest_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page markup and its code file, plus the markup and code file of
                // each of the two user controls embedded in the form (buttom.ascx and Adrot.ascx).
                // Adding a user control to the page would mean adding its paths here and resizing
                // the array.
                dependencies = new string[6];
                dependencies[0] = "~/guest.aspx";
                dependencies[1] = "~/buttom.ascx";
                dependencies[2] = "~/buttom.ascx.cs";
                dependencies[3] = "~/Adrot.ascx";
                dependencies[4] = "~/Adrot.ascx.cs";
                dependencies[5] = "~/guest.aspx.cs";
                // The wrapped list is kept in a static field and later passed to
                // AddWrappedFileDependencies, so the framework tracks changes to these six files
                // for the page.
                ASP.guest_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both static fields already hold their values.
                ASP.guest_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 works out to about 347 days
            // (30000000 / 86400 ≈ 347.2). It is assigned on every construction, not only the
            // first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the Adrot user control and stores it in the Adrot1 field so page code can reach
        /// it. It is tied to this page before it gets its ID, and Form1 adds it as its first
        /// control.
        /// </summary>
        private ASP.adrot_ascx @__BuildControlAdrot1() {
            ASP.adrot_ascx @__ctrl;
            @__ctrl = new ASP.adrot_ascx();
            this.Adrot1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Adrot1";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the btly button with a white background, a white border and no border style, so
        /// on a white page it shows mostly as its text. A click posts Form1 back and runs
        /// btly_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtly() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btly = @__ctrl;
            // The skin is applied before the markup properties below are set, so the values
            // written here override any stylesheet skin. Every builder that calls
            // ApplyStyleSheetSkin keeps this same order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btly";
            @__ctrl.Text = "我要留言";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Click += new System.EventHandler(this.btly_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single literal that renders a whole message row: 11 fixed HTML pieces with 10
        /// data slots between them. They are written out as static 0, slot 0, static 1, slot 1, and
        /// so on, ending with static 10.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The two counts must match the indexes used: SetStaticString uses 0 to 10 and
            // SetDataBoundString in __DataBind__control3 uses 0 to 9. Any index past either count
            // would fail at binding time.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(11, 10);
            @__ctrl.TemplateControl = this;
            // This piece ends inside a centered cell, which slot 0 (the face image) fills.
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t\t\t\t<TABLE id=\"Table2\" style=\"WIDTH: 496px; HEIGHT: 72px\" cellSpacing=\"0\" cellPadding=\"0\" width=\"496\"\r\n\t\t\t\t\t\t\t\t\t\t\tborder=\"0\">\r\n\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 70px\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<TABLE id=\"Table4\" cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD align=\"center\">");
            // Slot 1, the encoded name, falls into the second centered cell, below a 5-pixel
            // spacer row.
            @__ctrl.SetStaticString(1, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD><IMG height=\"5\" src=\"image/spacer.gif\" width=\"5\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD align=\"center\">");
            // This piece opens a colored FONT tag, so slot 2 (id) appears in that color at the
            // head of the row's right-hand table.
            @__ctrl.SetStaticString(2, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 3px\"><IMG height=\"94\" alt=\"\" src=\"image/fg.gif\" width=\"11\" align=\"middle\" border=\"0\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD valign=\"top\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<TABLE cellSpacing=\"0\" cellPadding=\"0\" width=\"430\" align=\"center\" border=\"0\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD width=\"66%\">第<FONT color=\"#ff3300\">");
            // Slot 3, the formatted rtime value, goes in the right-hand cell that is 34% wide.
            @__ctrl.SetStaticString(3, "</FONT>条留言</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD width=\"34%\">");
            // Slot 4 (title) is written bold in a blue FONT tag that spans both columns.
            @__ctrl.SetStaticString(4, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD class=\"style\" colSpan=\"2\"><STRONG><FONT color=\"#336699\">");
            // Slot 5 (ly) sits in a two-column cell with WORD-BREAK: break-all, so one long
            // unbroken word wraps instead of widening the 430-pixel table.
            @__ctrl.SetStaticString(5, "</FONT></STRONG></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"2\"><img height=\"5\" src=\"image/spacer.gif\" width=\"1\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD style=\"WORD-BREAK: break-all\" colSpan=\"2\">");
            // This piece opens a right-aligned DIV, and slots 6, 7 and 8 are the three icons
            // placed inside it.
            @__ctrl.SetStaticString(6, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"2\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<DIV align=\"right\">");
            // Pieces 7 and 8 put two non-breaking spaces between neighbouring icons, so the icons
            // read as slot 6, spaces, slot 7, spaces, slot 8.
            @__ctrl.SetStaticString(7, "&nbsp;&nbsp;");
            @__ctrl.SetStaticString(8, "&nbsp;&nbsp;");
            // This piece closes the upper table and opens a shaded, full-width row that holds slot
            // 9.
            @__ctrl.SetStaticString(9, "</DIV>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t<TR bgColor=\"#ecf1f4\" width=\"430\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD vAlign=\"top\" colSpan=\"3\" style=\"WORD-BREAK: break-all\">");
            // The last piece closes the row table after a spacer row, so each row's markup is
            // self-contained and the Repeater can stack rows directly.
            @__ctrl.SetStaticString(10, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t<TR vAlign=\"middle\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"3\" height=\"1\"><IMG height=\"5\" src=\"image/spacer.gif\" width=\"1\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t\t\t\t");
            // Hooking DataBinding means slot text is computed only when the Repeater binds its
            // items; until then the slots hold no text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ten slots for one row when that row is bound. The sender is the literal built
        /// by __BuildControl__control3. Its binding container must be a RepeaterItem, otherwise the
        /// cast throws InvalidCastException. Container.DataItem is the row object that page code
        /// supplied as rpguest's data source.
        /// </summary>
        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Slot 0 attribute-encodes the face field and places it after the face/ folder in an
            // img src. For example, a face of image3.jpg gives <img src="face/image3.jpg">.
            // DataBinder.Eval throws if the row has no field by that name, and a null value
            // becomes an empty string through Convert.ToString.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(("<img src=\"face/" + System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "face"), System.Globalization.CultureInfo.CurrentCulture)) + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 1 HTML-encodes name, so any markup in a stored name is shown as text.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "name"), System.Globalization.CultureInfo.CurrentCulture)));
            // Slot 2 is the id field converted to text using the current culture.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "id"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 3: Eval applies the {0:D} format before conversion, which is the long date
            // pattern of the current culture. In an English culture, for example, it prints the
            // weekday and the full month name.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "rtime", "{0:D}"), System.Globalization.CultureInfo.CurrentCulture));
            // Slots 4 and 5 HTML-encode the title and ly fields, the same way as name.
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "title"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "ly"), System.Globalization.CultureInfo.CurrentCulture)));
            // Slots 6 to 8 each build an icon whose title attribute carries the attribute-encoded
            // oicq, email or url value, so the value shows on hover rather than as page text.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString((("<img src=image/qq.jpg title=\"" + System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "oicq"), System.Globalization.CultureInfo.CurrentCulture))) 
                            + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString((("<img src=image/email.gif title=\"" + System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "email"), System.Globalization.CultureInfo.CurrentCulture))) 
                            + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(8, System.Convert.ToString((("<img src=image/web.jpg title=\"" + System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "url"), System.Globalization.CultureInfo.CurrentCulture))) 
                            + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 9 places the re field after a fixed red label inside a colored font tag. The
            // label is built even when re is empty, so it appears on every row.
            @__ctrl.SetDataBoundString(9, System.Convert.ToString((("<font color='red'>站长回复：</font><font color='#BA5705'>" + System.Web.UI.DataBinder.Eval(Container.DataItem, "re")) 
                            + "</font>"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template build method. It runs once per Repeater item, with that item as __ctrl, and
        /// adds a fresh literal to it, so every row gets its own set of slots.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Builds the rpguest Repeater, whose only template is ItemTemplate wrapping
        /// __BuildControl__control2. Rows appear only after page code sets a data source and binds
        /// it, which is when __DataBind__control3 fires for each row.
        /// </summary>
        private System.Web.UI.WebControls.Repeater @__BuildControlrpguest() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpguest = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rpguest";
            return @__ctrl;
        }

        /// <summary>
        /// First-page button whose click runs btfirst_Click. Unlike btprv and btnext, it keeps view
        /// state.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtfirst() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btfirst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btfirst";
            @__ctrl.Text = "首页";
            @__ctrl.Click += new System.EventHandler(this.btfirst_Click);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Button @__BuildControlbtprv() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btprv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btprv";
            @__ctrl.Text = "上一页";
            // With view state off, any property that page code changes at runtime, such as Enabled
            // or Visible, is not carried to the next postback and must be set again on each
            // request. btnext does the same.
            @__ctrl.EnableViewState = false;
            @__ctrl.Click += new System.EventHandler(this.btprv_Click);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Button @__BuildControlbtnext() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnext";
            @__ctrl.Text = "下一页";
            @__ctrl.EnableViewState = false;
            @__ctrl.Click += new System.EventHandler(this.btnext_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Last-page button whose click runs btlast_Click, with view state kept like btfirst.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtlast() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btlast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btlast";
            @__ctrl.Text = "尾页";
            @__ctrl.Click += new System.EventHandler(this.btlast_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Label4 starts with the text 1. A LiteralControl added through IParserAccessor is taken
        /// as a Label's Text, which is how inner text from markup reaches the label.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            System.Web.UI.LiteralControl @__tmp1 = new System.Web.UI.LiteralControl("1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__tmp1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label1 starts as a slash. Placed between Label4 and Label3, the three labels first read
        /// "1 / Label" until page code changes them.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            System.Web.UI.LiteralControl @__tmp1 = new System.Web.UI.LiteralControl("/");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__tmp1);
            return @__ctrl;
        }

        /// <summary>
        /// Label3 starts with the literal word Label as its text.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            System.Web.UI.LiteralControl @__tmp1 = new System.Web.UI.LiteralControl("Label");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__tmp1);
            return @__ctrl;
        }

        /// <summary>
        /// Panel1 holds the message list and the paging controls at 500 by 64 pixels. Unit.Parse is
        /// given InvariantCulture, so the sizes parse the same way whatever the server culture is.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("500px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("64px", System.Globalization.CultureInfo.InvariantCulture);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals keep the spacing from the markup. Child order is the
            // repeater, the four paging buttons, then the three labels, and rendering follows this
            // order.
            System.Web.UI.LiteralControl @__tmp1 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp1);
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.@__BuildControlrpguest();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__tmp2 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp2);
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtfirst();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__tmp3 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp3);
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtprv();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__tmp4 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp4);
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnext();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__tmp5 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp5);
            System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbtlast();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__tmp6 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp6);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__tmp7 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp7);
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__tmp8 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp8);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__tmp9 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp9);
            return @__ctrl;
        }

        /// <summary>
        /// tbname has no size set, so it takes the browser default width.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbname";
            return @__ctrl;
        }

        /// <summary>
        /// Fails when tbname is empty or holds only whitespace, and then shows * beside it.
        /// ControlToValidate is matched by ID, so renaming tbname means changing this string as
        /// well; the same holds for every validator here.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbname";
            return @__ctrl;
        }

        /// <summary>
        /// Ten face choices: each Value is an image file name and each Text is its number, so item
        /// 3 has Value image3.jpg. Only this first item is marked Selected, which makes image1.jpg
        /// the default.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image1.jpg";
            @__ctrl.Selected = true;
            @__ctrl.Text = "1";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image2.jpg";
            @__ctrl.Text = "2";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image3.jpg";
            @__ctrl.Text = "3";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image4.jpg";
            @__ctrl.Text = "4";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image5.jpg";
            @__ctrl.Text = "5";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image6.jpg";
            @__ctrl.Text = "6";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image7.jpg";
            @__ctrl.Text = "7";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image8.jpg";
            @__ctrl.Text = "8";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image9.jpg";
            @__ctrl.Text = "9";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "image10.jpg";
            @__ctrl.Text = "10";
            return @__ctrl;
        }

        /// <summary>
        /// Items are added in order, so list index 0 to 9 maps to image1.jpg to image10.jpg.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl10);
        }

        /// <summary>
        /// With AutoPostBack on, a new selection submits the form at once and raises
        /// SelectedIndexChanged, handled by DropDownList1_SelectedIndexChanged. The items are
        /// filled before the handler is hooked.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControlDropDownList1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DropDownList1";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control4(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TextBox @__BuildControltbtitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbtitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbtitle";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("168px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbtitle";
            return @__ctrl;
        }

        /// <summary>
        /// Image1 starts on face/image1.jpg, the same file as the list's default item, under the
        /// face/ folder that row rendering also uses.
        /// </summary>
        private System.Web.UI.WebControls.Image @__BuildControlImage1() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            @__ctrl.ImageUrl = "face/image1.jpg";
            return @__ctrl;
        }

        /// <summary>
        /// tbtime is 96 pixels wide and is checked only by CompareValidator2, so leaving it empty
        /// is allowed.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbtime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbtime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbtime";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("96px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        /// <summary>
        /// DataTypeCheck with Date checks only that tbtime parses as a date, without comparing it
        /// to any other value. Empty input passes, because only required-field validators react to
        /// empty fields. Dynamic display takes no space on the page until an error shows.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator2() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CompareValidator2";
            @__ctrl.ErrorMessage = "日期出错";
            @__ctrl.ControlToValidate = "tbtime";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Date;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TextBox @__BuildControltbqq() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbqq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbqq";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("112px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        /// <summary>
        /// tbqq must parse as an integer: 12345 passes, while 12a or 1.5 fails. Empty input passes,
        /// for the same reason as the date check.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator1() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CompareValidator1";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbqq";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltbemail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbemail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbemail";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("120px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator1() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegularExpressionValidator1";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbemail";
            @__ctrl.ValidationExpression = "\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TextBox @__BuildControltburl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tburl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tburl";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator2() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegularExpressionValidator2";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tburl";
            @__ctrl.ValidationExpression = "http://([\\w-]+\\.)+[\\w-]+(/[\\w- ./?%&=]*)?";
            return @__ctrl;
        }

        /// <summary>
        /// tbly is the multi-line message box, 272 by 110 pixels, and RequiredFieldValidator3 makes
        /// it mandatory.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbly() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbly";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("110px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("272px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbly";
            return @__ctrl;
        }

        /// <summary>
        /// Submit button. With CausesValidation left at its default, the validators run on the
        /// server before Button3_Click, so that handler can read Page.IsValid.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "提交";
            @__ctrl.Click += new System.EventHandler(this.Button3_Click);
            return @__ctrl;
        }

        /// <summary>
        /// The entry-form panel starts hidden. While Visible is false, none of its children render,
        /// so the form shows only after page code sets Visible to true.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel2";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals that follow lay out one table row per field, with each text box
            // followed by its validator. Image1 sits in a cell spanning three rows beside the
            // title, date and number fields.
            System.Web.UI.LiteralControl @__tmp1 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t<TABLE id=\"Table3\" cellSpacing=\"0\" cellPadding=\"0\" width=\"495\" border=\"0\">\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">姓&nbsp; 名：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp1);
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbname();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__tmp2 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp2);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__tmp3 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD>头像选择：\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp3);
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlDropDownList1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__tmp4 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">主&nbsp; 题：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp4);
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbtitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__tmp5 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp5);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__tmp6 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD align=\"center\" rowSpan=\"3\">&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp6);
            System.Web.UI.WebControls.Image @__ctrl6 = this.@__BuildControlImage1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__tmp7 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">日&nbsp; 期：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp7);
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbtime();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__tmp8 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp8);
            System.Web.UI.WebControls.CompareValidator @__ctrl8 = this.@__BuildControlCompareValidator2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__tmp9 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">QQ:</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp9);
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbqq();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__tmp10 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp10);
            System.Web.UI.WebControls.CompareValidator @__ctrl10 = this.@__BuildControlCompareValidator1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__tmp11 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">E-mail:</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp11);
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltbemail();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__tmp12 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp12);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl12 = this.@__BuildControlRegularExpressionValidator1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__tmp13 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD>&nbsp;</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">主&nbsp; 页：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp13);
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltburl();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__tmp14 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp14);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl14 = this.@__BuildControlRegularExpressionValidator2();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__tmp15 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD>&nbsp;</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">留言内容：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD vAlign=\"top\" colSpan=\"2\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp15);
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControltbly();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__tmp16 = new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp16);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl16 = this.@__BuildControlRequiredFieldValidator3();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__tmp17 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"2\">\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp17);
            System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__tmp18 = new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t  ");
            @__parser.AddParsedSubObject(@__tmp18);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the buttom user control, stores it in Buttom1 and ties it to the page before
        /// assigning its ID. It is the last control added inside Form1.
        /// </summary>
        private ASP.buttom_ascx @__BuildControlButtom1() {
            ASP.buttom_ascx @__ctrl;
            @__ctrl = new ASP.buttom_ascx();
            this.Buttom1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Buttom1";
            return @__ctrl;
        }

        /// <summary>
        /// Form1 posts back with method post, and every button click and list change on the page
        /// goes through it. Its children are Adrot1, a resource slice, btly, a literal, Panel1,
        /// Panel2, another slice, Buttom1 and the closing tags.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__tmp1 = new System.Web.UI.LiteralControl("\r\n\t\t  <table cellSpacing=\"0\" cellPadding=\"0\" width=\"743\" align=\"center\" border=\"0\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp1);
            ASP.adrot_ascx @__ctrl1 = this.@__BuildControlAdrot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Takes 401 units from the string resource starting at offset 0. The three resource
            // slices lie end to end: 0+401 = 401 and 401+382 = 783, and the third slice, starting
            // at 783, is used before the form in __BuildControlTree.
            System.Web.UI.LiteralControl @__tmp2 = this.CreateResourceBasedLiteralControl(0, 401, true);
            @__parser.AddParsedSubObject(@__tmp2);
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtly();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__tmp3 = new System.Web.UI.LiteralControl("<A href=\"guest.aspx?action=writebook\"></A></div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td width=\"51%\">\r\n\t\t\t\t\t\t\t\t\t\t<div align=\"center\">&nbsp;</div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t");
            @__parser.AddParsedSubObject(@__tmp3);
            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The second slice, offset 401 and length 382, holds the markup between Panel2 and the
            // Buttom1 control.
            System.Web.UI.LiteralControl @__tmp4 = this.CreateResourceBasedLiteralControl(401, 382, true);
            @__parser.AddParsedSubObject(@__tmp4);
            ASP.buttom_ascx @__ctrl5 = this.@__BuildControlButtom1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__tmp5 = new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t</TR></TBODY></TABLE>");
            @__parser.AddParsedSubObject(@__tmp5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level of the page: the resource slice with the markup before the form
        /// (offset 783, length 668), then Form1, then the closing body and HTML tags.
        /// </summary>
        private void @__BuildControlTree(ASP.guest_aspx @__ctrl) {
            // Culture is set up before any child is created, so it is already in place for the
            // later binding code that converts values with the current culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__tmp1 = this.CreateResourceBasedLiteralControl(783, 668, false);
            @__parser.AddParsedSubObject(@__tmp1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__tmp2 = new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n");
            @__parser.AddParsedSubObject(@__tmp2);
        }
        
        /// <summary>
        /// The order matters here. The resource pointer must be set before __BuildControlTree,
        /// because the builders read slices from it, and the dependencies and input validation are
        /// set up once the tree exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.guest_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.guest_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // markup-like input when page code reads them. A request that fails the check raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that is the same for every instance of this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1655516272;
        }
        
        /// <summary>
        /// Entry point the runtime calls for each request. All of the work is done by the base page
        /// lifecycle, which in turn calls FrameworkInitialize.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
