/*
 * Gives pages a display mode that is stored in Globals.Mode but forced to "View" for users without
 * edit rights.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DordeVan.BLL;

namespace DordeVan.Base
{
    public class EditablePage:BasePage
    {
        public string PageMode
        {
            get
            {
                // The stored mode is ignored for viewers, so a non-editor always reads "View"
                // whatever Globals.Mode holds.
                if (!HasEditRight)
                    return "View";
                else
                    return Globals.Mode;
            }
            // The setter writes the shared mode without checking rights.
            set { Globals.Mode = value; }
        }
    }
}
