<%@ Page Language="C#" MasterPageFile="~/Setup/setup.master" AutoEventWireup="false" CodeFile="ResponseResult.aspx.cs" Inherits="LorriLia.Setup.Site.ResponseResult" %>
<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
 <iframe src="<%= pageUrl %>" style="width:100%;height:500px" frameborder="0"></iframe>
</asp:Content>
