/*
 * Builds the ~/admin/main.aspx page on top of person.admin.main: markup from the shared string
 * resource, a Label2 control carrying the text 登陆成功, then the closing tags. The constructor fills
 * the static resource and dependency fields on first use, and FrameworkInitialize sets the
 * resource pointer before building the tree so the resource literal can be read.
 */
namespace ASP
{
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [CompilerGlobalScope]
    public class admin_main_aspx : person.admin.main, IHttpHandler
    {
        /// <summary>
        /// Stores the label in the inherited Label2 field and gives it fixed text and a 224-pixel
        /// width.
        /// </summary>
        private Label __BuildControlLabel2()
        {
            Label label = (Label) (this.Label2 = new Label());
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Width = new Unit(224.0, UnitType.Pixel);
            IParserAccessor accessor = label;
            accessor.AddParsedSubObject(new LiteralControl("登陆成功"));
            return label;
        }

        private void __BuildControlTree(admin_main_aspx __ctrl)
        {
            this.InitializeCulture();
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0x35f0, 0x2bb, false));
            Label child = this.__BuildControlLabel2();
            accessor.AddParsedSubObject(child);
            // Closes the font, cell, row, table, body and HTML elements opened in the resource
            // markup, so it must stay the last child added.
            accessor.AddParsedSubObject(new LiteralControl("</FONT></p>\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t</body>\r\n</HTML>\r\n"));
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
            return -1449620167;
        }

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        public admin_main_aspx()
        {
            base.AppRelativeVirtualPath = "~/admin/main.aspx";
            if (!__initialized)
            {
                __stringResource = this.ReadStringResource();
                string[] relativeVirtualPaths = new string[] { "~/admin/main.aspx", "~/admin/main.aspx.cs" };
                __fileDependencies = base.GetWrappedFileDependencies(relativeVirtualPaths);
                __initialized = true;
            }
            // ScriptTimeout is in seconds; this value allows 30,000,000 seconds per request.
            base.Server.ScriptTimeout = 0x1c9c380;
        }

        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
    }
}
