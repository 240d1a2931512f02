<%@ Control Language="C#" AutoEventWireup="false" CodeFile="PayrollFilter.ascx.cs" Inherits="LorriLia.General.Reports.Controls.Filters.PayrollFilter" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<script type="text/javascript" language="javascript">
    function ClientProjectNodeCollapsing(sender, eventArgs) {
        var treeDiv = document.getElementById("<%= PayrollTreeView.ClientID %>");
        treeDiv.style.height = "20px";
    }

    function ClientProjectNodeExpanding(sender, eventArgs) {
        var treeDiv = document.getElementById("<%= PayrollTreeView.ClientID %>");
        treeDiv.style.height = "100%";
    }
</script>
<table style="width:363px;">
<tr>
<td>


<telerik:RadTreeView ID="PayrollTreeView" runat="server" CheckBoxes="true" TriStateCheckBoxes="true"
    CheckChildNodes="true" Skin="Vista" OnClientNodeCollapsing="ClientProjectNodeCollapsing"
    OnClientNodeExpanding="ClientProjectNodeExpanding" Height="20px" />
</td>
</tr>
</table>
