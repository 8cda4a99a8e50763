<%@ Page Language="C#" AutoEventWireup="true" Inherits="DordeVan.Admin.BuildingBlockAddingList" %>
<%@ Register Src="~/UserControls/Core/BuildingBlock/BuildingBlockAddingList.ascx" TagPrefix="dv" TagName="BuildingBlockAddingList" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Add a building block</title>
</head>
<body>
    <form id="form1" runat="server">
        <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
        <dv:BuildingBlockAddingList ID="BuildingBlockAddingList1" runat="server" />
    </form>
</body>
</html>
