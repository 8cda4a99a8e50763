<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/MembershipUI/Membership.Master" Inherits="DordeVan.MembershipUI.CreateNewUser" %>
<asp:Content ContentPlaceHolderID="title" runat="server">Create an account</asp:Content>
<asp:Content ContentPlaceHolderID="mainPlaceHolder" runat="server">
    <asp:CreateUserWizard ID="CreateUserWizard1" runat="server" OnCreatedUser="CreateUserWizard1_CreatedUser" ContinueDestinationPageUrl="~/Default.aspx" />
</asp:Content>
