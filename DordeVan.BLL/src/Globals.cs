/*
 * Exposes the site's configuration section and two values kept in the current user's ASP.NET
 * session, so callers of the session properties need an active HttpContext with session state.
 */
using DordeVan.BLL.Config;
using System.Web.Configuration;
using System.Web;

namespace DordeVan.BLL
{
    public sealed class Globals
    {
        /// <summary>
        /// Read once when the class is first used; it is null if the "dordeVan" section is absent.
        /// </summary>
        public static readonly DordeVanSection Settings = (DordeVanSection)WebConfigurationManager.GetSection("dordeVan");

        public static string CurrentPage
        {
            get
            {
                if (HttpContext.Current.Session["CurrentPage"] == null) return null;
                else return HttpContext.Current.Session["CurrentPage"].ToString();
            }
            set
            {
                HttpContext.Current.Session["CurrentPage"] = value;
            }
        }

        public static string Mode
        {
            get
            {
                // A missing mode is stored as "View" on first read, so later reads return the same
                // default.
                if (HttpContext.Current.Session["Mode"] == null)
                    HttpContext.Current.Session["Mode"] = "View";

                return HttpContext.Current.Session["Mode"].ToString();
            }
            set
            {
                HttpContext.Current.Session["Mode"] = value;
            }
        }
    }
}
