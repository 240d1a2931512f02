<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.Task.Admin.RelatedInfo" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="uc" TagName="menus" Src="~/Desktop/Task/Admin/menus.ascx" %>
<%@ Register TagPrefix="uc" TagName="entityChildren" Src="~/General/entityChildren.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="ocs" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
    <style>
        ul li {
            padding: 4px
        }
    </style>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <ocs:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc:menus ID="menuup" runat="server" />
        <div class="topgap">
            <uc:entityChildren ID="EntityChildren" runat="server" Visible="true" />
        </div>
    </form>
</body>
</html>
