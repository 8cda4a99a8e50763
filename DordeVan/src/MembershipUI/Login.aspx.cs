/*
 * Login page; AdminPage transfers users without edit rights here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.MembershipUI
{
    public class Login : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Login LoginControl;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
