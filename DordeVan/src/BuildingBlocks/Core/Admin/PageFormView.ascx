<%@ Control Language="C#" AutoEventWireup="true" Inherits="DordeVan.BuildingBlocks.Core.Admin.PageFormView" %>
<asp:Panel ID="EditPanel" runat="server">
    <h2><asp:Label ID="Label13" runat="server" Text="Page" /></h2>
    <table>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Page ID" /></td><td><asp:Label ID="PageIDLabel" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" Text="Parent page" /></td><td><asp:Label ID="ParentPageLabel" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label5" runat="server" Text="Title" AssociatedControlID="PageTitleTextBox" /></td>
            <td><asp:TextBox ID="PageTitleTextBox" runat="server" />
                <asp:RequiredFieldValidator ID="PageTitleRequiredFieldValidator" runat="server" ControlToValidate="PageTitleTextBox" ErrorMessage="A title is required" Display="Dynamic" /></td></tr>
        <tr><td><asp:Label ID="Label6" runat="server" Text="Description" AssociatedControlID="PageDescriptionTextBox" /></td>
            <td><asp:TextBox ID="PageDescriptionTextBox" runat="server" TextMode="MultiLine" /></td></tr>
        <tr><td><asp:Label ID="Label4" runat="server" Text="Handle" AssociatedControlID="VirtualHandleNameTextBox" /></td>
            <td><asp:TextBox ID="VirtualHandleNameTextBox" runat="server" />
                <asp:RequiredFieldValidator ID="VirtualHandleNameRequiredFieldValidator" runat="server" ControlToValidate="VirtualHandleNameTextBox" ErrorMessage="A handle is required" Display="Dynamic" /></td></tr>
        <tr><td><asp:Label ID="Label7" runat="server" Text="Navigation text" AssociatedControlID="PageNavigationTextTextBox" /></td>
            <td><asp:TextBox ID="PageNavigationTextTextBox" runat="server" />
                <asp:RequiredFieldValidator ID="PageNavigationRequiredFieldValidator" runat="server" ControlToValidate="PageNavigationTextTextBox" ErrorMessage="A navigation text is required" Display="Dynamic" /></td></tr>
        <tr><td><asp:Label ID="Label8" runat="server" Text="Master page" AssociatedControlID="MasterPageDropDownList" /></td>
            <td><asp:DropDownList ID="MasterPageDropDownList" runat="server" />
                <asp:CustomValidator ID="MasterPageCustomValidator" runat="server" ErrorMessage="A master page is required" Display="Dynamic" OnServerValidate="MasterPageCustomValidator_ServerValidate" /></td></tr>
        <tr><td><asp:Label ID="Label9" runat="server" Text="Internal redirection URL" AssociatedControlID="InternalRedirectionURLTextBox" /></td>
            <td><asp:TextBox ID="InternalRedirectionURLTextBox" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label10" runat="server" Text="External redirection URL" AssociatedControlID="ExternalRedirectionURLTextBox" /></td>
            <td><asp:TextBox ID="ExternalRedirectionURLTextBox" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label11" runat="server" Text="Meta description" AssociatedControlID="PageMetaDescriptionTextBox" /></td>
            <td><asp:TextBox ID="PageMetaDescriptionTextBox" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label12" runat="server" Text="Meta keywords" AssociatedControlID="PageMetaKeywordsTextBox" /></td>
            <td><asp:TextBox ID="PageMetaKeywordsTextBox" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label17" runat="server" Text="Approved" AssociatedControlID="ApprovedCheckBox" /></td>
            <td><asp:CheckBox ID="ApprovedCheckBox" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label20" runat="server" Text="Publish date" AssociatedControlID="PublishDateTextBox" /></td>
            <td><asp:TextBox ID="PublishDateTextBox" runat="server" />
                <ajaxToolkit:CalendarExtender ID="PublishDateCalendarExtender" runat="server" TargetControlID="PublishDateTextBox" /></td></tr>
        <tr><td><asp:Label ID="Label21" runat="server" Text="Expire date" AssociatedControlID="ExpireDateTextBox" /></td>
            <td><asp:TextBox ID="ExpireDateTextBox" runat="server" />
                <ajaxToolkit:CalendarExtender ID="ExpireDateCalendarExtender" runat="server" TargetControlID="ExpireDateTextBox" /></td></tr>
        <tr><td><asp:Label ID="Label23" runat="server" Text="CSS class" AssociatedControlID="CssClassTextBox" /></td>
            <td><asp:TextBox ID="CssClassTextBox" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label24" runat="server" Text="Visible" AssociatedControlID="VisibleCheckBox" /></td>
            <td><asp:CheckBox ID="VisibleCheckBox" runat="server" Checked="true" /></td></tr>
    </table>
    <asp:LinkButton ID="SubmitButton" runat="server" Text="Save" OnClick="SubmitButton_Click" />
</asp:Panel>
<asp:Panel ID="ViewPanel" runat="server">
    <h2><asp:Label ID="Label2" runat="server" Text="Page" /></h2>
    <table>
        <tr><td>Page ID</td><td><asp:Label ID="PageIDLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label26" runat="server" Text="Parent page" /></td><td><asp:Label ID="ParentPageLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label28" runat="server" Text="Title" /></td><td><asp:Label ID="PageTitleLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label29" runat="server" Text="Description" /></td><td><asp:Label ID="PageDescriptionLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label30" runat="server" Text="Handle" /></td><td><asp:Label ID="VirtualHandleNameView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label31" runat="server" Text="Navigation text" /></td><td><asp:Label ID="NavigationLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label32" runat="server" Text="Master page" /></td><td><asp:Label ID="MasterPageLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label33" runat="server" Text="Internal redirection URL" /></td><td><asp:Label ID="InternalRedirectionURLLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label34" runat="server" Text="External redirection URL" /></td><td><asp:Label ID="ExternalRedirectionURLLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label35" runat="server" Text="Meta description" /></td><td><asp:Label ID="MetaDescriptionLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label36" runat="server" Text="Meta keywords" /></td><td><asp:Label ID="MetaKeywordsLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label37" runat="server" Text="Created by" /></td><td><asp:Label ID="CreatedByLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label38" runat="server" Text="Created" /></td><td><asp:Label ID="CreatedDateLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label39" runat="server" Text="Last revised by" /></td><td><asp:Label ID="LastRevisitedByLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label40" runat="server" Text="Last revised" /></td><td><asp:Label ID="LastRevisonDateLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label41" runat="server" Text="Approved" /></td><td><asp:Label ID="ApprovedLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label42" runat="server" Text="Approved by" /></td><td><asp:Label ID="ApprovedByLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label43" runat="server" Text="Approved on" /></td><td><asp:Label ID="ApprovedDateLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label44" runat="server" Text="Publish date" /></td><td><asp:Label ID="PublishDateLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label45" runat="server" Text="Expire date" /></td><td><asp:Label ID="ExpireDateLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label46" runat="server" Text="Sort order" /></td><td><asp:Label ID="SortOrderLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label47" runat="server" Text="CSS class" /></td><td><asp:Label ID="CssClassLabelView" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label48" runat="server" Text="Visible" /></td><td><asp:Label ID="VisibleLabelView" runat="server" /></td></tr>
    </table>
    <asp:LinkButton ID="OKButton" runat="server" Text="OK" OnClientClick="window.close(); return false;" />
</asp:Panel>
