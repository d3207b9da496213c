/*
 * Builds an admin edit form with a label, a title text box, a rich text editor, a required-field
 * validator for each of the two inputs, and a submit button. The first instance to be constructed
 * caches the string resource and dependency paths in statics. FrameworkInitialize sets the
 * resource pointer, then __BuildControlTree adds the resource markup, the form and the closing
 * tags in render order. __BuildControlForm1 mixes fixed table markup with calls to one builder per
 * control. Each builder stores its control in the matching base-class field before configuring it,
 * and clicking the button runs Button1_Click from the base class.
 */
namespace ASP 
{
    using System;
    using System.Data;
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
    public class admin_editshowcoll_aspx : person.admin.editshowcoll, IHttpHandler {
        
        /// <summary>
        /// Guards the one-time fill of the two statics below; only the first constructor that runs
        /// reads the resource and builds the dependency list.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        public admin_editshowcoll_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/editshowcoll.aspx";
            if ((admin_editshowcoll_aspx.__initialized == false)) {
                admin_editshowcoll_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/editshowcoll.aspx";
                dependencies[1] = "~/admin/editshowcoll.aspx.cs";
                admin_editshowcoll_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_editshowcoll_aspx.__initialized = true;
            }
            // Set on every instance; the value is in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Label1 starts with the text Label, added as a literal child rather than through the Text
        /// property.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            // The skin is applied before the ID and the other settings, so explicit values set in
            // these builders take precedence over it.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltbc_title() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbc_title = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbc_title";
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(304)));
            return __ctrl;
        }
        
        /// <summary>
        /// Title validator: ControlToValidate must match the ID set in __BuildControltbc_title.
        /// Dynamic display takes no space in the layout until the * error appears.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator1";
            __ctrl.ErrorMessage = "*";
            __ctrl.ControlToValidate = "tbc_title";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return __ctrl;
        }
        
        /// <summary>
        /// Rich text editor; unlike the other controls here it gets no skin applied, and ButtonPath
        /// sets the folder for its toolbar images.
        /// </summary>
        private FreeTextBoxControls.FreeTextBox __BuildControlFreetextbox1() {
            FreeTextBoxControls.FreeTextBox __ctrl;
            __ctrl = new FreeTextBoxControls.FreeTextBox();
            this.Freetextbox1 = __ctrl;
            __ctrl.ID = "Freetextbox1";
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Pixel(540)));
            __ctrl.ButtonPath = "images/ftb/office2003/";
            return __ctrl;
        }
        
        /// <summary>
        /// The same required check, aimed at the editor by its ID Freetextbox1; Display keeps its
        /// default of Static, so the * reserves its space even while it is hidden.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator2";
            __ctrl.ErrorMessage = "*";
            __ctrl.ControlToValidate = "Freetextbox1";
            return __ctrl;
        }
        
        /// <summary>
        /// Submit button labelled 修改. CausesValidation keeps its default of true, so both
        /// validators run on the postback it makes, and its Click event goes to Button1_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            __ctrl.Text = "修改";
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            return __ctrl;
        }
        
        private HtmlForm __BuildControlForm1() {
            HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opening markup of the form, read from the string resource by offset and length.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3967, 572, false));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl1);
            // The literal markup between controls decides where each one sits: each control is
            // rendered inside the table cell opened by the literal just before it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</TD>
								</TR>
								<TR>
									<TD style=""WIDTH: 64px; HEIGHT: 23px"">标题：</TD>
									<td style=""HEIGHT: 23px"">
										"));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltbc_title();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
										"));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.__BuildControlRequiredFieldValidator1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</td>
								</TR>
								<TR>
									<TD style=""WIDTH: 64px; HEIGHT: 308px"">内容：</TD>
									<td style=""HEIGHT: 308px"">
										"));
            FreeTextBoxControls.FreeTextBox __ctrl4;
            __ctrl4 = this.__BuildControlFreetextbox1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
										"));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl5;
            __ctrl5 = this.__BuildControlRequiredFieldValidator2();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</td>
								</TR>
								<TR>
									<TD style=""WIDTH: 64px""></TD>
									<td align=""center"">
										"));
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</td>
								</TR>
							</TABLE>
						</FONT>
					</TD>
				</TR>
			</TABLE>
		"));
            return __ctrl;
        }
        
        private void __BuildControlTree(admin_editshowcoll_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Markup before the form, taken from the shared resource; true marks this text as
            // ASCII only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4539, 460, true));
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
            // This must come before __BuildControlTree, because the resource literals read through
            // this pointer.
            this.SetStringResourcePointer(admin_editshowcoll_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_editshowcoll_aspx.__fileDependencies);
            // Request validation applies to Form, QueryString and Cookies when they are read.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 802658846;
        }
        
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
