/*
 * Builds the control tree for the ~/admin/dispnew.aspx page on top of person.admin.dispnew. The
 * constructor loads the shared string resource and file dependencies once into static fields.
 * FrameworkInitialize then points at that resource and assembles an opening literal, an empty post
 * form and the closing tags. ProcessRequest hands each request to the base Page pipeline, where
 * the code-behind Page_Load runs.
 */
namespace ASP
{
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    [CompilerGlobalScope]
    public class admin_dispnew_aspx : person.admin.dispnew, IHttpHandler
    {
        /// <summary>
        /// Creates the page's only server form and stores it in the inherited Form1 field so
        /// code-behind can reach it; its only child is a whitespace literal.
        /// </summary>
        private HtmlForm __BuildControlForm1()
        {
            HtmlForm form = (HtmlForm) (this.Form1 = new HtmlForm());
            form.ID = "Form1";
            form.Method = "post";
            IParserAccessor accessor = form;
            accessor.AddParsedSubObject(new LiteralControl("\r\n\t\t"));
            return form;
        }

        private void __BuildControlTree(admin_dispnew_aspx __ctrl)
        {
            this.InitializeCulture();
            IParserAccessor accessor = __ctrl;
            // The opening markup is read from the shared string resource, so
            // SetStringResourcePointer must already have run, as FrameworkInitialize ensures.
            accessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0x49d6, 0x1c7, true));
            HtmlForm child = this.__BuildControlForm1();
            accessor.AddParsedSubObject(child);
            accessor.AddParsedSubObject(new LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            base.Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            return -511707810;
        }

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        public admin_dispnew_aspx()
        {
            base.AppRelativeVirtualPath = "~/admin/dispnew.aspx";
            // The static fields are filled by the first instance only; every later instance reuses
            // the same resource and dependency objects.
            if (!__initialized)
            {
                __stringResource = this.ReadStringResource();
                string[] relativeVirtualPaths = new string[] { "~/admin/dispnew.aspx", "~/admin/dispnew.aspx.cs" };
                __fileDependencies = base.GetWrappedFileDependencies(relativeVirtualPaths);
                __initialized = true;
            }
            // ScriptTimeout is in seconds, so 0x1c9c380 allows 30,000,000 seconds per request.
            base.Server.ScriptTimeout = 0x1c9c380;
        }

        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
    }
}
