<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="DordeVan.Admin.BuildingBlockEditor" %>
<%@ Register Src="~/UserControls/Core/BuildingBlock/BuildingBlockEditor.ascx" TagPrefix="dv" TagName="BuildingBlockEditor" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Edit a building block</title>
</head>
<body>
    <form id="form1" runat="server">
        <dv:BuildingBlockEditor ID="BuildingBlockEditor1" runat="server" />
    </form>
</body>
</html>
