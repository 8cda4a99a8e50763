/*
 * Registration page whose wizard puts each newly created account into the "Member" role.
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
    public class CreateNewUser : System.Web.UI.Page
    {
        protected CreateUserWizard CreateUserWizard1;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void CreateUserWizard1_CreatedUser(object sender, EventArgs e)
        {
            // Member alone gives no edit right in BasePage, so new users can reach only non-admin
            // pages.
            Roles.AddUserToRole(CreateUserWizard1.UserName, "Member");
        }
    }
}
