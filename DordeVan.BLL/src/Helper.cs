using System;
using System.Web;

namespace DordeVan.BLL
{
    /// <summary>
    /// Conversions shared by the repositories and the web site.
    /// </summary>
    public static class Helper
    {
        private const string PageUrlPrefix = "~/page_";
        private const string PageUrlSuffix = ".aspx";

        /// <summary>
        /// The number the text holds, or null when it holds none.
        /// </summary>
        public static int? ToInt(string value)
        {
            int result;
            if (int.TryParse(value, out result))
                return result;
            return null;
        }

        /// <summary>
        /// Spaces become dashes, so "~/page_About us.aspx" is stored as "~/page_About-us.aspx".
        /// </summary>
        public static string FormatSpacesForURL(string url)
        {
            if (url == null)
                return null;
            return url.Replace(" ", "-");
        }

        /// <summary>
        /// The signed-in user's name, or null outside a request.
        /// </summary>
        public static string CurrentUserName
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null || context.User == null)
                    return null;
                return context.User.Identity.Name;
            }
        }

        /// <summary>
        /// The name a page's URL is made of: "~/page_about.aspx" gives "about".
        /// </summary>
        public static string GetVirtualHandlerNameFromURL(string url)
        {
            if (url == null)
                return null;
            string name = url;
            if (name.StartsWith(PageUrlPrefix, StringComparison.OrdinalIgnoreCase))
                name = name.Substring(PageUrlPrefix.Length);
            if (name.EndsWith(PageUrlSuffix, StringComparison.OrdinalIgnoreCase))
                name = name.Substring(0, name.Length - PageUrlSuffix.Length);
            return name;
        }

        /// <summary>
        /// The date the text holds in the current culture, or null when it holds none.
        /// </summary>
        public static DateTime? ConvertStringToDateTime(string value)
        {
            DateTime result;
            if (DateTime.TryParse(value, out result))
                return result;
            return null;
        }
    }
}
