<%@ Control Language="C#" AutoEventWireup="true" Inherits="DordeVan.BuildingBlocks.Core.DockPanel" %>
<%@ Register Src="~/BuildingBlocks/Core/Navigation/TreeView/SitePageManager.ascx" TagPrefix="dv" TagName="SitePageManager" %>
<asp:UpdatePanel ID="controlPanelUpdatePanel" runat="server">
    <ContentTemplate>
        <asp:LinkButton ID="PageModeToggleButton" runat="server" OnClick="PageModeToggleButton_Click" />
        |
        <asp:LinkButton ID="AdminButton" runat="server" Text="Pages"
            OnClientClick="var t = document.getElementById('pageTree'); t.style.display = t.style.display == 'none' ? 'block' : 'none'; return false;" />
    </ContentTemplate>
</asp:UpdatePanel>
<div id="pageTree">
    <dv:SitePageManager ID="SitePageManager1" runat="server" />
</div>
