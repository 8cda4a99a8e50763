<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/MembershipUI/Membership.Master" Inherits="DordeVan.MembershipUI.Login" %>
<asp:Content ContentPlaceHolderID="title" runat="server">Log in</asp:Content>
<asp:Content ContentPlaceHolderID="mainPlaceHolder" runat="server">
    <asp:Login ID="LoginControl" runat="server" CreateUserText="Create an account" CreateUserUrl="~/MembershipUI/CreateNewUser.aspx" />
</asp:Content>
