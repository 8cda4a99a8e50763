<%@ Application Language="C#" %>
<script runat="server">
    // ~/page_<name>.aspx is served by Default.aspx?virtualHandleName=<name>.
    void Application_BeginRequest(object sender, EventArgs e)
    {
        string path = Request.AppRelativeCurrentExecutionFilePath;
        if (path.StartsWith("~/page_", StringComparison.OrdinalIgnoreCase) && path.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase))
        {
            Context.RewritePath("~/Default.aspx", string.Empty, "virtualHandleName=" + DordeVan.BLL.Helper.GetVirtualHandlerNameFromURL(path));
        }
    }
</script>
