/*
 * Builds a page with no parsed markup or child controls. Its control tree only installs a render
 * delegate, which writes the sHtml string from the base jsLog class straight to the output. The
 * first constructed instance still caches a string resource and dependency paths in statics.
 * FrameworkInitialize registers those dependencies and turns on request validation.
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
    public class admin_jslog_aspx : person.jsLog, IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor that runs so the statics below are filled only once.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        public admin_jslog_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/jsLog.aspx";
            if ((admin_jslog_aspx.__initialized == false)) {
                admin_jslog_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/jsLog.aspx";
                dependencies[1] = "~/admin/jsLog.aspx.cs";
                admin_jslog_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_jslog_aspx.__initialized = true;
            }
            // Applies to every instance; the value is in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private void __BuildControlTree(admin_jslog_aspx __ctrl) {
            this.InitializeCulture();
            // The delegate replaces the rendering of child controls, so the page's whole output is
            // whatever sHtml holds when rendering starts.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, Control parameterContainer) {
            __w.Write(this.sHtml);
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_jslog_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_jslog_aspx.__fileDependencies);
            // Validation covers Form, QueryString and Cookies when they are read.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
