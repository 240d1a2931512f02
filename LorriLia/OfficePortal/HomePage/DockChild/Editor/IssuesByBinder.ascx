<%@ Control Language="C#" AutoEventWireup="true" CodeFile="IssuesByBinder.ascx.cs" Inherits="LorriLia.OfficePortal.HomePage.DockChild.Editor.IssuesByBinder" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<table>
    <tr>
        <td>Select Binder:</td>
        <td>
            <oc:OCCombobox ID="ddlBinder" runat="server" DropDownAutoWidth="Enabled" AutoPostBack="true" OnSelectedIndexChanged="ddlBinder_SelectedIndexChanged" />
        </td>
    </tr>
    <tr>
        <td>Field:</td>
        <td>
             <oc:OCCombobox ID="ddlField" runat="server" DropDownAutoWidth="Enabled" />
        </td>
    </tr>
</table>
