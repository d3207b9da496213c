/*
 * Declares createTest as an abstract Page subclass with no members of its own, so it only serves
 * as a base type.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web.Configuration;

using System.Configuration.Assemblies;

namespace TestOnline {
    public abstract class createTest : Page {
    }
}
