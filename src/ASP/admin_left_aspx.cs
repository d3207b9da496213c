/*
 * Builds the admin left page entirely from fixed markup. The tree holds a resource-backed literal,
 * then a post form whose only content is a larger resource literal, then the closing body and HTML
 * tags. The first constructed instance caches the string resource and dependency paths in statics.
 * FrameworkInitialize must set the resource pointer before building the tree, because both
 * literals read through it.
 */
namespace ASP 
{
    using System;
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
    public class admin_left_aspx : person.admin.left1, IHttpHandler {
        
        /// <summary>
        /// Only the first constructor that runs fills the two statics below; later instances reuse
        /// them.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        public admin_left_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/left.aspx";
            if ((admin_left_aspx.__initialized == false)) {
                admin_left_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/left.aspx";
                dependencies[1] = "~/admin/left.aspx.cs";
                admin_left_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_left_aspx.__initialized = true;
            }
            // Set on every instance; the value is in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private HtmlForm __BuildControlForm1() {
            HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The form holds no server controls, only this block of markup from the resource, read
            // by offset and length; false marks it as not ASCII only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8506, 3629, false));
            return __ctrl;
        }
        
        private void __BuildControlTree(admin_left_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Markup placed before the form, taken from the same resource; true marks this text as
            // ASCII only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12135, 392, true));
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
            // This has to run before __BuildControlTree, or the two resource literals would have
            // no resource to read from.
            this.SetStringResourcePointer(admin_left_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_left_aspx.__fileDependencies);
            // Validation applies to Form, QueryString and Cookies once they are accessed.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -511707810;
        }
        
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
