<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.Reports.Controls.Filters.AccountProjectFilter" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<script type="text/javascript" language="javascript">
    function ClientAPNodeCollapsing(sender, eventArgs) {
        var treeDiv = document.getElementById("<%= APTreeView.ClientID %>");
        treeDiv.style.height = "20px";
    }

    function ClientAPNodeExpanding(sender, eventArgs) {
        var treeDiv = document.getElementById("<%= APTreeView.ClientID %>");
        treeDiv.style.height = "100%";
    }
</script>
<table style="width:363px;">
<tr>
<td>

<telerik:RadTreeView ID="APTreeView" runat="server" CheckBoxes="true" TriStateCheckBoxes="true"
    CheckChildNodes="true" Skin="Vista" OnClientNodeCollapsing="ClientAPNodeCollapsing"
    OnClientNodeExpanding="ClientAPNodeExpanding" Height="20px">
</telerik:RadTreeView>
</td>
</tr>
</table>
