<%@ Control Language="C#" AutoEventWireup="true" Inherits="DordeVan.BuildingBlocks.ContentEdit.ContentManagerUserControl" %>
<%@ Register TagPrefix="fck" Namespace="FredCK.FCKeditorV2" Assembly="FredCK.FCKeditorV2" %>
<fieldset>
    <legend>HTML</legend>
    <fck:FCKeditor ID="htmlEditor" runat="server" />
    <br />
    <asp:LinkButton ID="HTMLEditorLinkButton" runat="server" Text="Save HTML" OnClick="HTMLEditorLinkButton_Click" />
</fieldset>
<fieldset>
    <legend>Settings</legend>
    <asp:Label ID="Label5" runat="server" Text="Friendly name" AssociatedControlID="FriendlyNameTextBox" />
    <asp:TextBox ID="FriendlyNameTextBox" runat="server" />
    <br />
    <asp:Label ID="Label6" runat="server" Text="CSS class" AssociatedControlID="CssClassTextBox" />
    <asp:TextBox ID="CssClassTextBox" runat="server" />
    <br />
    <asp:LinkButton ID="SubmitButton" runat="server" Text="Save settings" OnClick="SubmitButton_Click" />
</fieldset>
