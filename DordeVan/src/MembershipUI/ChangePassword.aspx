<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/MembershipUI/Membership.Master" Inherits="DordeVan.MembershipUI.ChangePassword" %>
<asp:Content ContentPlaceHolderID="title" runat="server">Change password</asp:Content>
<asp:Content ContentPlaceHolderID="mainPlaceHolder" runat="server">
    <asp:ChangePassword ID="ChangePassword1" runat="server" ContinueDestinationPageUrl="~/Default.aspx" />
</asp:Content>
