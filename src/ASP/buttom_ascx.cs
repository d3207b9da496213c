/*
 * Builds the footer user control on top of person.buttom. The constructor sets its app-relative
 * path. FrameworkInitialize then adds one literal, an empty centred DIV, as the control's only
 * child.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// The compiled form of buttom.ascx, the footer that guest.aspx and news.aspx declare.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class buttom_ascx : person.buttom {
        
        private static bool @__initialized;
        
        public buttom_ascx() {
            this.AppRelativeVirtualPath = "~/buttom.ascx";
            if ((global::ASP.buttom_ascx.@__initialized == false)) {
                global::ASP.buttom_ascx.@__initialized = true;
            }
        }
        
        private void __BuildControlTree(global::ASP.buttom_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The footer's whole output is this one literal, so changing the footer's markup means
            // changing this string.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<DIV align=\"center\">\r\n</DIV>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
