/*
 * Holds the label fields and the Profile and ApplicationInstance accessors for the admin main
 * page, and adds no request handling of its own.
 */
namespace person.admin
{
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class main : Page, IRequiresSessionState
    {
        protected Label Label2;
        protected Label Label1;

        private void InitializeComponent()
        {
        }

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Empty, so the page renders only its fixed markup and Label2's text.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected HttpApplication ApplicationInstance
        {
            get
            {
                return base.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// The cast throws if the context's profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile) base.Context.Profile;
            }
        }
    }
}
