/*
 * Builds the control tree of index.aspx on top of person.WebForm1. The tree is plain HTML around a
 * post form, Form1, that holds two Repeaters, rpcollection and rpnews. The form and both Repeaters
 * are stored in fields inherited from WebForm1, so the base class's code reaches these same
 * instances.
 */
namespace ASP {
    
    
    /// <summary>
    /// The compiled index page of person.WebForm1, which sends the visitor on to the admin login.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class index_aspx : person.WebForm1, System.Web.IHttpHandler {
        
        public index_aspx() {
            this.AppRelativeVirtualPath = "~/index.aspx";
        }
        
        /// <summary>
        /// Creates the form and then the two Repeaters. Each Repeater is added as a child of the
        /// form, not of the page, so it renders inside the form tag.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.rpcollection = new System.Web.UI.WebControls.Repeater();
            this.rpcollection.ID = "rpcollection";
            @__parser.AddParsedSubObject(this.rpcollection);
            this.rpnews = new System.Web.UI.WebControls.Repeater();
            this.rpnews.ID = "rpnews";
            @__parser.AddParsedSubObject(this.rpnews);
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is created. The children are then added in
        /// page order: the opening tags, the form, then the closing tags.
        /// </summary>
        private void @__BuildControlTree(index_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<HTML>\r\n\t<body>\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlForm1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// The base initialization runs first and the tree is built straight after, so every
        /// control exists before the page's later events run.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
