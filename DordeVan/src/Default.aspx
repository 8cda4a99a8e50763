<%@ Page Language="C#" AutoEventWireup="true" Inherits="DordeVan.Default" %>
