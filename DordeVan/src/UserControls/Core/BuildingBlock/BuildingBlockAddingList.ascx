<%@ Control Language="C#" AutoEventWireup="true" Inherits="DordeVan.UserControls.Core.BuildingBlock.BuildingBlockAddingList" %>
<script type="text/javascript">
    function triggerPostBack(buildingBlockID) {
        if (window.event) window.event.preventDefault();
        document.getElementById('<%= HiddenFieldForBuildingBlockID.ClientID %>').value = buildingBlockID;
        document.getElementById('<%= HiddenButton.ClientID %>').click();
    }
</script>
<ajaxToolkit:Accordion ID="BuildingBlockAccordion" runat="server" />
<asp:HiddenField ID="HiddenFieldForBuildingBlockID" runat="server" />
<asp:Button ID="HiddenButton" runat="server" OnClick="HiddenButton_Click" style="display:none" />
