/*
 * Admin pages send users who lack edit rights to the login page before normal page loading starts.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.Base
{
    public class AdminPage:BasePage
    {
        protected override void OnLoad(EventArgs e)
        {
            // Server.Transfer ends the current response, so base.OnLoad and the page's Load
            // handlers run only for users with edit rights.
            if (!HasEditRight)
            Server.Transfer("~/MembershipUI/Login.aspx");
            
            base.OnLoad(e);
        }
    }
}
