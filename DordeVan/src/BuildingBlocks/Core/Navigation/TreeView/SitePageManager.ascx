<%@ Control Language="C#" AutoEventWireup="true" Inherits="DordeVan.BuildingBlocks.Core.Navigation.TreeView.SitePageManager" %>
<%@ Register TagPrefix="ast" Namespace="Geekees.Common.Controls" Assembly="Geekees.Common.Controls" %>
<script type="text/javascript">
    function editPage(url) {
        window.open('<%= ResolveUrl("~/") %>' + url.replace(/^\//, ''), 'editPage', 'width=700,height=700,scrollbars=yes');
    }
    function setHomePage(pageID) {
        document.getElementById('<%= HomePageIDHiddenField.ClientID %>').value = pageID;
        document.getElementById('<%= SetHomePageButton.ClientID %>').click();
    }
    function siteTreeNodeDropped(movedPageID, parentPageID) {
        document.getElementById('<%= CurrentNodeValue.ClientID %>').value = movedPageID;
        document.getElementById('<%= ParentNodeValue.ClientID %>').value = parentPageID;
        document.getElementById('<%= DragAndDropCompleted.ClientID %>').click();
    }
</script>
<asp:HiddenField ID="CurrentNodeValue" runat="server" />
<asp:HiddenField ID="ParentNodeValue" runat="server" />
<asp:HiddenField ID="HomePageIDHiddenField" runat="server" />
<asp:Button ID="DragAndDropCompleted" runat="server" OnClick="DragAndDropCompleted_Click" style="display:none" />
<asp:Button ID="SetHomePageButton" runat="server" OnClick="SetHomePageButton_Click" style="display:none" />
<asp:UpdatePanel ID="uxNavigationUpdate" runat="server">
    <ContentTemplate>
        <asp:Panel ID="Panel1" runat="server">
            <ast:ASTreeView ID="siteMapTreeView" runat="server" OnSelectedNodeChanged="SiteMapTreeView_SelectedNodeChanged"
                OnNodeDragAndDropCompletedScript="siteTreeNodeDropped" />
        </asp:Panel>
    </ContentTemplate>
</asp:UpdatePanel>
