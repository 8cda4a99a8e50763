<%@ Control Language="C#" AutoEventWireup="true" Inherits="DordeVan.BuildingBlocks.ContentEdit.ContentEditUserControl" %>
<% if (HTMLContent != null) { %>
<div class="<%= HttpUtility.HtmlAttributeEncode(HTMLContent.CssClass) %>"><%= HTMLContent.HTMLContent %></div>
<% } %>
