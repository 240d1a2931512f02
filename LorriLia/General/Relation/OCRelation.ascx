<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.Relation.OCRelation" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="occ" %>
<oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" IsAjaxClient="true" />

<div id="divOCRel" runat="server">
    <div style="float: left">
        <asp:Literal ID="litLabel" runat="server"></asp:Literal>
        <occ:OCCombobox ID="ddlRelation" runat="server" Style="margin-right: 5px">
        </occ:OCCombobox>
        <asp:HiddenField ID="hdnRelation" runat="server" />
        <asp:Label ID="lblReadOnlyRelationType" runat="server" Visible="false" Style="margin-right: 5px"></asp:Label>
        <asp:HyperLink ID="hypModify" runat="server" AlternateText="Select" Style="margin-left: 0"></asp:HyperLink>
        <asp:HyperLink ID="hypClear" runat="server" AlternateText="Clear"></asp:HyperLink>
    </div>
    <div style="float: left; white-space: nowrap; display: inline">
        <table>
            <tr>
                <td style="padding-left: 5px">
                    <asp:HyperLink ID="hypObject" runat="server"></asp:HyperLink>
                </td>
                <td style="padding-top:5px">
                    <div id="imgShowToolTip" runat="server" style="vertical-align: middle; cursor: pointer; margin: 0 5px 0 5px;" alt="Click to display details"></div>
                </td>
            </tr>
        </table>
        <occ:OCToolTip ID="RadToolTip1" runat="server" ShowEvent="FromCode" ContentScrolling="Auto"
            OnClientBeforeHide="ClientBeforeHide" OnClientBeforeShow="ClientBeforeShow"
            Height="250px" TargetControlID="imgShowToolTip">
        </occ:OCToolTip>
        <input id="hdnObjectId" runat="server" type="hidden" />
    </div>
</div>
<div style="clear: both"></div>
<%= InitializeRelationControl() %>
