<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.Calendar.WeeklyCalendar" ClassName="WeeklyCalendar" %>
<table border="0" cellpadding="2" cellspacing="2" style="width: 100%">
 <tr>
	<asp:Repeater ID="weekGrid" EnableViewState="false" runat="server">
	<HeaderTemplate>
		<td class="gray11" style="width:10%">
		 &nbsp;</td>
	 </HeaderTemplate>
	<ItemTemplate>
		<td class="gray11" nowrap="true" id="tdWeekGrid" runat="server">
		 <asp:Label ID="lblWeekDay" EnableViewState="false" runat="server" Text='<%# Eval("Desc1") %>'></asp:Label><br />
		 <asp:HyperLink ID="hypWeekDayLink" EnableViewState="false" runat="server" Text='<%# Eval("Desc2") %>' NavigateUrl='<%# getDailyEventUrl(Eval("Dt")) %>'></asp:HyperLink>
		<asp:Image ID="Iholiday" runat="server" Visible="false"/>
		</td>
	 </ItemTemplate>
	</asp:Repeater>
 </tr>
 <asp:Repeater ID="rptHourList" EnableViewState="false" runat="server">
	<HeaderTemplate>
	 <tr>
		<td class="light-m3" nowrap="nowrap" style="width:10%">
		 <b>
			<asp:HyperLink ID="hypBefore" EnableViewState="false" runat="server" NavigateUrl='<%# getNewEventLink("7:00 AM") %>' Text="Before"></asp:HyperLink></b></td>
		<asp:Repeater ID="rptEventBeforeList" runat="server" EnableViewState="false">
		<ItemTemplate>
			<td class="light-m1" id="tdDuration" runat="server">
			 <office:eventItem ID="evtItemBefore" runat="server" dv="<%# eventDv %>" />
			 <asp:Image ID="imgHoliday" runat="server" Visible="false"/>
		    <asp:Localize ID="lclHoliday" Visible="false" runat="server"></asp:Localize>
			</td>
		 </ItemTemplate>
		 </asp:Repeater>
	 </tr>
	 </HeaderTemplate>
	 <ItemTemplate>
	 <tr>
		<td class="light-m3" nowrap="nowrap" style="width:10%">
		 <b>
			<asp:HyperLink ID="hypEventDesc" EnableViewState="false" runat="server" Text='<%# DataBinder.Eval(Container.DataItem, "Desc") %>' NavigateUrl='<%# getNewEventLink(DataBinder.Eval(Container.DataItem, "Desc")) %>'></asp:HyperLink></b></td>
		<asp:Repeater ID="rptEventList" runat="server" EnableViewState="false">
		<ItemTemplate>
			<td class="light-m1" id="tdDurationCells" runat="server">
			 <office:eventItem ID="evtItem" runat="server" dv="<%# eventDv %>" />
			</td>
		 </ItemTemplate>
		</asp:Repeater>
	 </tr>
	</ItemTemplate>

	<FooterTemplate>
	 <tr>
		<td class="light-m3" nowrap="nowrap" style="width:10%">
		 <b>
			<asp:HyperLink ID="hypAfter" EnableViewState="false" runat="server" NavigateUrl='<%# getNewEventLink("7:00 PM") %>' Text="After"></asp:HyperLink></b></td>
		<asp:Repeater ID="rptEventAfterList" runat="server" EnableViewState="false">
		<ItemTemplate>
			<td class="light-m1" id="tdDuration" runat="server">
			 <office:eventItem ID="evtItemAfter" runat="server" dv="<%# eventDv %>" />
			</td>
		 </ItemTemplate>
		 </asp:Repeater>
	 </tr>
	</FooterTemplate>
	</asp:Repeater>
</table>
