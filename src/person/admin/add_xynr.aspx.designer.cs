namespace person.admin {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    
    
    /// <summary>
    ///add_xynr 的摘要说明。
    /// </summary>
    public partial class add_xynr : System.Web.UI.Page {
    }
}
