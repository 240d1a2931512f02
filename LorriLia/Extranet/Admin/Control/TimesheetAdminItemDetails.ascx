<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="TimesheetAdminItemDetails.ascx.cs" Inherits="LorriLia.Extranet.Admin.Control.TimesheetAdminItemDetails" %>
<table cellSpacing="2" cellPadding="2" style="width:100%" border="0">
	<tr>
		<td class="theme1-m1">
		<asp:Localize ID="loc21" runat="server" Text="Please select a report."></asp:Localize>
		</td>
	</tr>
	<tr>
		<td class="light-s1">
			<asp:ListBox ID="lstReports" runat="server" Rows="15" SelectionMode="Single"></asp:ListBox>
		</td>
	</tr>
</table>
