/*
 * Builds the control tree for the add_xynr admin page on top of person.admin.add_xynr and serves
 * it as an HTTP handler. The first constructor call caches the string resource and the wrapped
 * dependency list for the markup and code files in static fields. FrameworkInitialize then points
 * the page at that resource, builds the tree, registers the cached dependencies and turns on
 * request validation, in that order. __BuildControlTree writes the head markup with a client
 * script and hands the body to __BuildControlForm1. That method places, between literal table
 * markup, two grouped radio buttons, a required title box, six label and text box pairs, and a
 * submit button wired to btnew_Click.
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
    using System.Web.UI.MobileControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_add_xynr_aspx : person.admin.add_xynr, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled __stringResource and __fileDependencies;
        /// later constructors see it and reuse those static values instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Result of ReadStringResource, shared by every instance of this page and passed to
        /// SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the two dependency paths, built once and added to each instance's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The virtual path and script timeout are set on every instance, while the static cache is
        /// filled only while __initialized is still false.
        /// </summary>
        public admin_add_xynr_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/add_xynr.aspx";
            if ((admin_add_xynr_aspx.@__initialized == false)) {
                admin_add_xynr_aspx.@__stringResource = this.ReadStringResource();
                // Two entries, the markup file and its code-behind file, so the cached list covers
                // both.
                dependencies = new string[2];
                dependencies[0] = "~/admin/add_xynr.aspx";
                dependencies[1] = "~/admin/add_xynr.aspx.cs";
                admin_add_xynr_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields hold values, so a later instance
                // never sees it true with the fields unset.
                admin_add_xynr_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400)
            // before the request is timed out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates RadioButton1 and stores it in the inherited field so the code-behind can read
        /// Checked; it starts checked, so the first option is the default choice on first load.
        /// </summary>
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton1() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.RadioButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton1";
            @__ctrl.Checked = true;
            // The group name ties this button to RadioButton2, so the browser lets only one of the
            // two be selected at a time.
            @__ctrl.GroupName = "55";
            @__ctrl.Text = "派出所";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton2() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.RadioButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton2";
            // Same group as RadioButton1 and not checked, so on first load it is the unselected
            // alternative.
            @__ctrl.GroupName = "55";
            @__ctrl.Text = "派出所-消防大队";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is assigned, so lTitle renders empty unless code sets its text before rendering.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// tbtitle is the only input covered by a validator; its ID must stay equal to the
        /// ControlToValidate value in RequiredFieldValidator1.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbtitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbtitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbtitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Links to its target by the ID string tbtitle, so renaming the text box without updating
        /// ControlToValidate breaks the lookup when the page validates.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "tbtitle";
            // Dynamic display reserves no space in the layout; the '*' appears only while tbtitle
            // is empty.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label1 starts with the text Label and keeps it unless code replaces it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of l1 to l6 starts with the text l1; the labels show that placeholder until code
        /// assigns real captions.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControll1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l1";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        /// <summary>
        /// t1 to t6 get only an ID and the skin; no validator covers them, so they may post back
        /// empty.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlt1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.t1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControll2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l2";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlt2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.t2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t2";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControll3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l3";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlt3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.t3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t3";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControll4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l4";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlt4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.t4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t4";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControll5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l5";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlt5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.t5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t5";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControll6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l6";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlt6() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.t6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t6";
            return @__ctrl;
        }
        
        /// <summary>
        /// CausesValidation defaults to true on a Button, so on postback the page runs
        /// RequiredFieldValidator1 before raising Click, and the handler sees the result through
        /// Page.IsValid.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtnew() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnew";
            @__ctrl.Text = "提交";
            // btnew_Click comes from the base class; this line is the only place the button is
            // connected to it.
            @__ctrl.Click += new System.EventHandler(this.btnew_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each child control is created by its builder and appended through
        /// IParserAccessor.AddParsedSubObject between LiteralControl chunks, so the order of these
        /// calls is the order in which the markup renders.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 7 "D:\System\person\admin\add_xynr.aspx"
            // Form1 is assigned before any child is added, so the inherited field refers to this
            // form instance.
            this.Form1 = @__ctrl;

#line default
#line hidden
            @__ctrl.ID = "Form1";
            // A post form, so the submit button's postback carries the radio choice and all text
            // box values back to this page.
            @__ctrl.Method = "post";
            // Opens the outer and inner tables and the caption cell that sits beside the two radio
            // buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<TABLE id=\"Table2\" cellSpacing=\"0\" cellPadding=\"0\" width=\"300\" border=\"0\">\r\n      " +
                        "\t\t\t\t<TR>\r\n\t\t\t\t\t\t<TD align=\"center\">\r\n\t\t\t\t\t\t\t<TABLE border=\"0\">\r\n\t\t\t\t" +
                        "\t\t\t  <TR>\r\n\t\t\t\t\t\t\t\t\t<TD style=\"HEIGHT: 27px\" align=\"center\" colSpan=\"1\">再次确认" +
                        "所属:</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"HEIGHT: 27px\" align=\"center\" colSpan=\"1\">\r\n\t\t\t\t\t" +
                        "\t\t\t\t\t\t   \r\n\t\t\t\t\t\t\t\t\t   "));
            // Both radio buttons go into one cell, with a whitespace literal between them.
            System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadioButton1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadioButton2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<TR>\r\n                                  <TD ali" +
                        "gn=\"center\" style=\"width: 177px\">\r\n                                  "));
            // Title row: lTitle in the left cell, then tbtitle, its validator and Label1 together
            // in the right cell.
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"width: 252px\" >"));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltbtitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t      "));
            // The validator follows tbtitle in the same cell, so its '*' shows right next to the
            // box.
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                  </TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t" +
                        "\t\t\t\t\t\t\t  <TD align=\"center\" style=\"width: 177px\">\r\n                                  " +
                        "    "));
            // From here six rows repeat one pattern, a label in a 177px cell and its text box in a
            // 252px cell, for l1/t1 through l6/t6.
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControll1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"width: 252px\">&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlt1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                  </TD>\r\n\t\t\t\t\t\t\t  </TR>\r\n\t\t\t\t\t\t\t\t<TR>\r" +
                        "\n\t\t\t\t\t\t\t\t  <TD align=\"center\" style=\"width: 177px\">&nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControll2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"width: 252px\">&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlt2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t  </TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t  <TD align=\"center\"" +
                        " style=\"width: 177px\">&nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControll3();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"width: 252px\">&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControlt3();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t  </TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t  <TD style=\"height: " +
                        "28px; width: 177px;\" align=\"center\">&nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControll4();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"height: 28px; width: 252px;\">&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControlt4();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t  </TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t  <TD style=\"height: 28" +
                        "px; width: 177px;\" align=\"center\">&nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControll5();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"height: 28px; width: 252px;\">&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControlt5();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t  </TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t  <TD align=\"center\" s" +
                        "tyle=\"height: 28px; width: 177px;\">&nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControll6();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t  <TD style=\"width: 252px; height: 28px\">&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControlt6();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Closes the inner table and opens a row with a shaded background that holds only the
            // submit button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t</TR>\r\n\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t<TD align=\"center\" bgcolor=" +
                        "\"#5d7b9d\" height=\"30\" rowspan=\"1\">\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl19;
            @__ctrl19 = this.@__BuildControlbtnew();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t  </TABLE>\r\n\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t</TR>\r\n\t\t\t</TABLE>\r\n" +
                        "\t\t\t</FONT>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is built; then the head literal, the body
        /// start, the form and the closing tags are added to the page itself in render order.
        /// </summary>
        private void @__BuildControlTree(admin_add_xynr_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // checkform reads title, newsclass, keyword, content, Maxpic and Littlepic from
            // document.myForm; it alerts and returns false on the first required value that is
            // empty or still the placeholder, while a picture without a thumbnail only warns and
            // still returns true.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<html>\r\n<head>\r\n<script language=\"JavaScript\" src=\"/IMS/inc/language/Check.js" +
                        "\"></script>\r\n<script language=\"JavaScript\">\r\n<!--\r\nfunction checkform() {\r\n    i" +
                        "f (document.myForm.title.value == \"\") {\r\n        alert(\"提示：信息名称不能为空！\")" +
                        "\r\n        document.myForm.title.focus()\r\n        return false\r\n    }\r\n    if (doc" +
                        "ument.myForm.newsclass.value == \"请选择\") {\r\n       alert(\"提示：您还没选择信息类别" +
                        "！\")\r\n       document.myForm.newsclass.focus()\r\n       return false\r\n    }\r\n    if" +
                        " (document.myForm.keyword.value == \"\") {\r\n        alert(\"提示：请输入相关关键词！\"" +
                        ")\r\n        document.myForm.keyword.focus()\r\n        return false\r\n    }\r\n    if " +
                        "(document.myForm.content.value == \"\") {\r\n        alert(\"提示：信息内容不能为空！" +
                        "\")\r\n        document.myForm.content.focus()\r\n        return false\r\n    }\r\n    if" +
                        " (document.myForm.Maxpic.value != \"\" && document.myForm.Littlepic.value == \"\")" +
                        " {\r\n        alert(\"警告：只上传了信息图片而没上传缩略图，将影响网页浏览效果！\")\r\n    }\r" +
                        "\n    return true;\r\n}\r\n-->\r\n</script>\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!--Id:str41-->\r\n</head>\r\n<body MS_POSITIONING=\"GridLayout\">\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the string resource pointer is set before the tree builds, dependencies
        /// are added after, and ValidateInput comes last, so later reads of Request.Form,
        /// QueryString or Cookies are checked and throw HttpRequestValidationException on
        /// markup-like input.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_add_xynr_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_add_xynr_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number rather than computing one, so every instance of this page type
        /// reports the same value.
        /// </summary>
        public override int GetTypeHashCode() {
            return 267928914;
        }
        
        /// <summary>
        /// Delegates straight to the Page pipeline, which calls FrameworkInitialize, runs the page
        /// lifecycle and renders the control tree.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
