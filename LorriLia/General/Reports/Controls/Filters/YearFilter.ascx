<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="YearFilter.ascx.cs" Inherits="LorriLia.General.Reports.Controls.Filters.YearFilter" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<table>
<tr>
<td>


<telerik:RadTreeView ID="YearTreeView" runat="server" CheckBoxes="true" Skin="Vista" TriStateCheckBoxes="true" CheckChildNodes="true">
    <Nodes>
        <telerik:RadTreeNode Text="Year" Expanded="true" Checked="true">
            <Nodes>
                <telerik:RadTreeNode Checkable="false">
                    <NodeTemplate>
<table>
    <tr>
        <td class="gray11">
	        <asp:Localize ID="loc1" runat="server" Text="Year: " />
        </td>
        <td colspan="2" class="light1-m1">
	        <asp:DropDownList ID="ddlYears" runat="server" AutoPostBack="true">
	            <asp:ListItem>2006</asp:ListItem>
	            <asp:ListItem>2007</asp:ListItem>
	            <asp:ListItem>2008</asp:ListItem>
	            <asp:ListItem>2009</asp:ListItem>
	            <asp:ListItem>2010</asp:ListItem>
	            <asp:ListItem>2011</asp:ListItem>
	            <asp:ListItem>2012</asp:ListItem>
	        </asp:DropDownList>
        </td>
    </tr>
</table>
                    </NodeTemplate>
                </telerik:RadTreeNode>
            </Nodes>
        </telerik:RadTreeNode>
    </Nodes>
</telerik:RadTreeView>

</td>
</tr>
</table>
