<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.Extranet.Users.Control.CalendarPublishItem" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register TagPrefix="uc1" TagName="DateNavigateBar" Src="~/Control/DateNavigateBar.ascx" %>
<%@ Register TagPrefix="uc2" TagName="MonthlyCalendar" Src="~/Control/MonthlyCalendar.ascx" %>
<cc1:ZenreNoResource runat="server" IsBasicFunctions="true" />
 <table id="newEvntMnu" runat="server" cellspacing="1" cellpadding="0" style="width: 100%">
	<tr>
	 <td class="exMnuOut" valign="middle" nowrap="nowrap">
		<div class="exMnuOut" style="padding-right: 4px; padding-left: 4px; padding-bottom: 1px;
		 padding-top: 0px" onmouseover="this.className='exMnuOvr'" onmouseout="this.className='exMnuOut'"
		 onclick="<%= getRequestEventUrl() %>"
		 title="Request a new event">
		 Request New Event
		</div>
	 </td>
	 <td class="exMnuOut" style="width: 100%">
		&nbsp;</td>
	</tr>
 </table>
<table style="width: 100%">
	<tr>
		<td>
			<table style="width: 100%">
				<tr>
					<td>
						<asp:Localize ID="loc1" runat="server" Text="Group Calendar for"></asp:Localize>
						<asp:Label ID="txtGroupName" runat="server" class="clear-l1"></asp:Label>
					</td>
				</tr>
			</table>
		</td>
	</tr>
	<tr>
		<td>
			<table style="width: 100%">
				<tr>
					<td>
						<table style="width: 100%">
							<tr>
								<td>
									<uc1:DateNavigateBar ID="navigateBar" runat="server" RightArrowNavigate="true" />
								</td>
								<td nowrap="nowrap" align="right" style="width:33%; padding-right: 10px;">
									<asp:HyperLink ID="todayLink" runat="server">Today</asp:HyperLink>
									is <%= getTodaysDate() %>
								</td>
							</tr>
						</table>
					</td>
				</tr>
				<tr>
					<td>
						<asp:Table ID="calTable" runat="server" border="0" CellPadding="0" CellSpacing="0" style="width:100%">
							<asp:TableRow ID="Tablerow2" runat="server">
								<asp:TableCell bgcolor="#CCCCCC" style="width:4px" ID="Tablecell4" runat="server">&nbsp;</asp:TableCell>
								<asp:TableCell style="width:100%" ID="Tablecell5" runat="server"><uc2:MonthlyCalendar ID="monthlyCal" runat="server" /></asp:TableCell>
								<asp:TableCell bgcolor="#CCCCCC" style="width:4px" ID="Tablecell6" runat="server">&nbsp;</asp:TableCell>
							</asp:TableRow>
						</asp:Table>
					</td>
				</tr>
			</table>
		</td>
	</tr>
</table>
