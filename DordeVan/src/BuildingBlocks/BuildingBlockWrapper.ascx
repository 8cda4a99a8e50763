<%@ Control Language="C#" AutoEventWireup="true" Inherits="DordeVan.BuildingBlocks.BuildingBlockWrapper" %>
<%@ Register Src="~/BuildingBlocks/Utility/UserControlContainer.ascx" TagPrefix="dv" TagName="UserControlContainer" %>
<div class="buildingBlock">
    <asp:UpdatePanel ID="BlockBuildingUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <% if (((DordeVan.Base.EditablePage)Page).PageMode == "Design") { %>
            <div class="buildingBlockTools">
                <a href="#" onclick="window.open('<%= ResolveUrl("~/Admin/BuildingBlockEditor.aspx?buildingBlockInstanceID=" + BuildingBlockInstanceID) %>', 'editBuildingBlock', 'width=800,height=600,scrollbars=yes'); return false;">Edit</a>
                <asp:Button ID="DeleteButton" runat="server" Text="Delete" OnClick="DeleteButton_Click" />
            </div>
            <% } %>
        </ContentTemplate>
    </asp:UpdatePanel>
    <dv:UserControlContainer ID="UserControlContainer" runat="server" />
</div>
