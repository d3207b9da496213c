/*
 * Holds private static methods that each construct one of four page classes with new and return it
 * as object; the private constructor keeps the holder itself from being instantiated.
 */
namespace __ASP {
    using System.Security.Permissions;
    using ASP;

    internal class FastObjectFactory_app_web_nocmtnah {
        private FastObjectFactory_app_web_nocmtnah() { }
        private static object Create_ASP_guest_aspx() {
            return new ASP.guest_aspx();
        }
        private static object Create_ASP_news_aspx() {
            return new ASP.news_aspx();
        }
        private static object Create_ASP_getuserinfo_aspx() {
            return new ASP.getuserinfo_aspx();
        }
        private static object Create_ASP_index_aspx() {
            return new ASP.index_aspx();
        }
    }
}
