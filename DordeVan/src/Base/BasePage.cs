/*
 * Role checks over the current request's user, shared by every page deriving from this base. Each
 * check needs an authenticated user, and the edit-right check combines the administrator and
 * editor roles.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.Base
{
    public class BasePage : Page
    {
        public bool IsAdmin
        {
            get
            {
                // Anonymous users get false without a role lookup, because && stops at the
                // authentication test.
                return User.Identity.IsAuthenticated && User.IsInRole("Administrator");
            }
        }

        public bool IsEditor
        {
            get
            {
                return User.Identity.IsAuthenticated && User.IsInRole("Editor");
            }
        }

        public bool IsMember
        {
            get
            {
                return User.Identity.IsAuthenticated && User.IsInRole("Member");
            }
        }

        /// <summary>
        /// True for Administrator or Editor; Member alone gives no edit right.
        /// </summary>
        public bool HasEditRight
        {
            get
            {
                if (IsAdmin || IsEditor)
                    return true;
                else
                    return false;
            }
        }
    }
}
