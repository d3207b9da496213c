/*
 * Builds the page's control tree on top of person.GetUserInfo. The tree is a leading literal, a
 * post form holding three drop-down and button pairs, and a closing literal. The form's render
 * delegate interleaves static HTML with the six child controls and the inherited str1 text. It
 * reads that HTML from a string resource by offset and length. The first instance constructed
 * loads the resource and the file dependency list into static fields, and every later instance
 * reuses them. FrameworkInitialize must point the page at that resource before the tree is built.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using person;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class getuserinfo_aspx : person.GetUserInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true only after both static fields below have been assigned, so later
        /// constructors skip the resource read.
        /// </summary>
        static private bool __initialized = false;
        
        /// <summary>
        /// Shared resource block; FrameworkInitialize attaches it to each instance so resource
        /// slices can be written by offset and length.
        /// </summary>
        static private object __stringResource;
        
        /// <summary>
        /// Wrapped form of the dependency list; each instance adds it in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        public getuserinfo_aspx() {
            string[] dependencies;
            // Set on every instance, before and independent of the one-time static setup.
            this.AppRelativeVirtualPath = "~/GetUserInfo.aspx";
            if ((getuserinfo_aspx.__initialized == false)) {
                getuserinfo_aspx.__stringResource = this.ReadStringResource();
                // Four paths: the page markup, its code file, the buttom user control and that
                // control's code file.
                dependencies = new string[4];
                dependencies[0] = "~/GetUserInfo.aspx";
                dependencies[1] = "~/GetUserInfo.aspx.cs";
                dependencies[2] = "~/buttom.ascx";
                dependencies[3] = "~/buttom.ascx.cs";
                getuserinfo_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                getuserinfo_aspx.__initialized = true;
            }
			// Runs on every construction, not just the first, and sets the script timeout in
			// seconds for the current request.
			Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Each builder stores the new control in the inherited protected field, so the base-class
        /// handlers read the same instance that is rendered.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControldpName() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            this.dpName = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dpName";
            return __ctrl;
        }
        
        /// <summary>
        /// The click is wired to Button1_Click, which replaces str1 with the result for the ID
        /// chosen in dpName.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button __ctrl;
            this.Button1 = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            __ctrl.Text = "获取数据";
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControldpSubject() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            this.dpSubject = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dpSubject";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlButton2() {
            System.Web.UI.WebControls.Button __ctrl;
            this.Button2 = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button2";
            __ctrl.Text = "获取数据";
            __ctrl.Click += new System.EventHandler(this.Button2_Click);
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControldpCity() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            this.dpCity = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dpCity";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlButton4() {
            System.Web.UI.WebControls.Button __ctrl;
            this.Button4 = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button4";
            __ctrl.Text = "获取数据";
            __ctrl.Click += new System.EventHandler(this.Button4_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// The six children are added in a fixed order, and __RenderForm1 reaches them by index 0
        /// to 5, so reordering these additions moves controls to other spots in the markup.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            this.Form1 = __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            __ctrl.ID = "Form1";
            __ctrl.Method = "post";
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControldpName();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.DropDownList __ctrl3 = this.__BuildControldpSubject();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlButton2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.DropDownList __ctrl5 = this.__BuildControldpCity();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlButton4();
            __parser.AddParsedSubObject(__ctrl6);
            // With a render delegate set, the form writes its contents through __RenderForm1
            // instead of rendering its children one after another.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderForm1));
            return __ctrl;
        }
        
        /// <summary>
        /// Alternates static HTML, either written directly or taken from the string resource as an
        /// offset and length, with child renders by index.
        /// </summary>
        private void __RenderForm1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
#line 49 "GetUserInfo.aspx"
  WriteUTF8ResourceString(__w, 2837, 363, false);
            
#line 56 "GetUserInfo.aspx"
// Index 0 is dpName, the first control added in __BuildControlForm1.
parameterContainer.Controls[0].RenderControl(__w);
            
#line 56 "GetUserInfo.aspx"
  __w.Write("\r\n                    &nbsp; &nbsp;\r\n              ");
            
#line 59 "GetUserInfo.aspx"
parameterContainer.Controls[1].RenderControl(__w);
            
#line 59 "GetUserInfo.aspx"
  __w.Write("</td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"width" +
                    ": 543px\">&nbsp;              </td>\r\n            </tr>\r\n            " +
                    "<tr>\r\n                <td style=\"width: 543px\">\r\n                    &" +
                    "nbsp;选择项目名称 &nbsp;\r\n                    ");
            
#line 67 "GetUserInfo.aspx"
// Index 2 is dpSubject; index 3 is its button.
parameterContainer.Controls[2].RenderControl(__w);
            
#line 67 "GetUserInfo.aspx"
  __w.Write("\r\n                    &nbsp; &nbsp;\r\n              ");
            
#line 70 "GetUserInfo.aspx"
parameterContainer.Controls[3].RenderControl(__w);
            
#line 70 "GetUserInfo.aspx"
  WriteUTF8ResourceString(__w, 3200, 274, false);
            
#line 78 "GetUserInfo.aspx"
// Index 4 is dpCity; index 5 is Button4.
parameterContainer.Controls[4].RenderControl(__w);
            
#line 78 "GetUserInfo.aspx"
  __w.Write("\r\n                    &nbsp; &nbsp;\r\n              ");
            
#line 81 "GetUserInfo.aspx"
parameterContainer.Controls[5].RenderControl(__w);
            
#line 81 "GetUserInfo.aspx"
  __w.Write("</td>\r\n            </tr>\r\n            <tr>\r\n              <td height=\"2\" bgcolor" +
                    "=\"#000000\"></td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                    "td>\r\n                    ");
            
#line 89 "GetUserInfo.aspx"
                      // str1 is written as is: empty on a first load, and otherwise the text
                      // returned by whichever button handler ran on this postback.
                      __w.Write(str1);
            
#line 89 "GetUserInfo.aspx"
  __w.Write("                </td>\r\n            </tr>\r\n        </table>\r\n    ");
        }
        
        /// <summary>
        /// Order matters: a resource literal before the form and a closing literal after it, so the
        /// form's markup sits between them.
        /// </summary>
        private void __BuildControlTree(getuserinfo_aspx __ctrl) {
            // Culture is set before any control is created.
            InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3474, 706, false));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(__ctrl1);
            
#line 1 "GetUserInfo.aspx"
  __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The string resource pointer is set before __BuildControlTree, because building the tree
        /// already reads resource slices; ValidateInput then turns on request validation for later
        /// reads of request data.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(getuserinfo_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(getuserinfo_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode() was generated by aspnet_compiler.exe. It is used
        ///by the ASP.NET application framework, when an application is precompiled and
        ///deployed with fixed names option.
        ///</summary>
        public override int GetTypeHashCode() {
            // Fixed value identifying this page type.
            return -23041849;
        }
        
        /// <summary>
        /// Adds nothing; request handling is left to the base class.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
