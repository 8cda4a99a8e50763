<%@ Page Language="C#" AutoEventWireup="true" Inherits="DordeVan.Admin.AddEditPage" %>
<%@ Register Src="~/BuildingBlocks/Core/Admin/PageFormView.ascx" TagPrefix="dv" TagName="PageFormView" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Page</title>
</head>
<body>
    <form id="form1" runat="server">
        <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
        <dv:PageFormView ID="PageFormView1" runat="server" />
    </form>
</body>
</html>
