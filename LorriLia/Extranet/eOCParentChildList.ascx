<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="eOCParentChildList.ascx.cs" Inherits="LorriLia.Extranet.eOCParentChildList" %><asp:DropDownList ID="ddlCP" runat="server"></asp:DropDownList>
<asp:DropDownList ID="ddlTT" runat="server"></asp:DropDownList>
<asp:TextBox ID="txt" runat="server"></asp:TextBox>
<asp:Label ID="lbl" runat="server" CssClass="clear-s1"></asp:Label>
<script language="javascript">
<%= InitializeScript() %>
</script>
