<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="TasksFilter.ascx.cs" Inherits="LorriLia.General.Reports.Controls.Filters.Timesheet.TasksFilter" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<script type="text/javascript" language="javascript">
    function ClientTaskNodeCollapsing(sender, eventArgs) {
        var treeDiv = document.getElementById("<%= TaskTreeView.ClientID %>");
        treeDiv.style.height = "20px";
    }

    function ClientTaskNodeExpanding(sender, eventArgs) {
        var treeDiv = document.getElementById("<%= TaskTreeView.ClientID %>");
        treeDiv.style.height = "100%";
    }
</script>
<table style="width:363px;">
<tr>
<td>


<telerik:RadTreeView ID="TaskTreeView" runat="server" CheckBoxes="true" TriStateCheckBoxes="true"
    CheckChildNodes="true" Skin="Vista" OnClientNodeCollapsing="ClientTaskNodeCollapsing"
    OnClientNodeExpanding="ClientTaskNodeExpanding" Height="20px" />
</td>
</tr>
</table>
