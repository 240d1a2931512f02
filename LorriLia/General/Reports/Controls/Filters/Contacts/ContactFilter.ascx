<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.Reports.Controls.Filters.Contacts.ContactFilter" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="oc" %>
<oc:ZenreNoResource runat="server" IsFilter="true" IsBasicFunctions="true" />
<table>
<tr>
<td>

<telerik:RadTreeView ID="ContactTreeView" runat="server" CheckBoxes="true" Skin="Vista" TriStateCheckBoxes="true" CheckChildNodes="true">
	<Nodes>
		<telerik:RadTreeNode Text="Contact" Expanded="true" Checked="true">
			<Nodes>
				<telerik:RadTreeNode Checkable="false">
					<NodeTemplate>
<table>

<tr>
	<td class="light1-m1">
	 <b>
		<asp:Localize ID="loc21" runat="server" Text="1. Select Filter Scope" />
	 </b>
	</td>
 </tr>
 <tr>
	<td>
	 <table cellpadding="1" cellspacing="1">
		<tr>
		 <td class="gray11">
			<asp:RadioButton ID="radScopeMe" runat="server" GroupName="scope" />
		 </td>
		 <td class="light1-m1">
			<asp:Localize ID="loc4" runat="server" Text="Information owned by me" /></td>
		 <td>
			&nbsp;</td>
		 <td class="gray11">
			<asp:RadioButton ID="radScopeAll" runat="server" Checked="true" GroupName="scope" />
		 </td>
		 <td class="light1-m1">
			<asp:Localize ID="loc5" runat="server" Text="All I can see" /></td>
		</tr>
	 </table>
	</td>
 </tr>
 <tr>
	<td>
	 &nbsp;</td>
 </tr>
 <tr>
	<td class="light1-m1">
	 <strong>
		<asp:Localize ID="loc6" runat="server" Text="2. Select Filter Conditions" /></strong>
	</td>
 </tr>
 <tr>
	<td>
	 <table cellpadding="2" cellspacing="2">
		<asp:Repeater ID="rptCond" runat="server">
		 <HeaderTemplate>
			<tr>
			 <td>
			 </td>
			 <td>
				<strong>
				 <asp:Localize ID="loc7" runat="server" Text="Field" /></strong></td>
			 <td>
				<strong>
				 <asp:Localize ID="loc8" runat="server" Text="Operation" /></strong></td>
			 <td colspan="2">
				<b>
				 <asp:Localize ID="loc9" runat="server" Text="Condition" /></b>
			 </td>
			</tr>
		 </HeaderTemplate>
		 <ItemTemplate>
			<tr>
			 <td class="gray11">
				<asp:Label ID="lblPrefix" runat="server" Text='<%# Eval("prefix") %>' />
				<input type="hidden" id="hdnAttrId" runat="server" value='<%# Eval("attrId") %>' />
				<input type="hidden" id="hdnOperId" runat="server" value='<%# Eval("operId") %>' />
			 </td>
			 <td align="left" valign="top" class="gray11">
				<asp:TextBox ID="txtField" runat="server" TextMode="SingleLine" CssClass="disabled" Columns="13" ReadOnly="true" Text='<%# Eval("field") %>' />
			 </td>
			 <td align="left" valign="top" class="light1-m1">
				<asp:TextBox ID="txtOperation" runat="server" TextMode="SingleLine" CssClass="disabled" Columns="10" ReadOnly="true" Text='<%# Eval("operation") %>' />
			 </td>
			 <td align="left" valign="top" class="light1-m1">
				<asp:TextBox ID="txtCondition" runat="server" TextMode="MultiLine" CssClass="disabled" Columns="15" Rows="2" Text='<%# Eval("condition") %>' />
			 </td>
			 <td align="left" valign="top" class="light1-m1" style="white-space:nowrap">
				<asp:HyperLink ID="hypEdit" runat="server" Text="Edit the Row" />
				<asp:HyperLink ID="hypClear" runat="server" Text="Reset this Row" />
			 </td>
			</tr>
		 </ItemTemplate>
		</asp:Repeater>
	 </table>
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
