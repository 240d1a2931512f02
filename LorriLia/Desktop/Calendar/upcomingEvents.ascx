<%@ Control Language="c#" AutoEventWireup="false" Inherits="LorriLia.Desktop.Calendar.UpcomingEvents" CodeBehind="upcomingEvents.ascx.cs" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<h6><asp:LinkButton ID="btnPrevious" runat="server" CommandName="Previous" Style="vertical-align: -1px;" />&nbsp;
<asp:Label ID="lbldate" runat="server" Font-Size="Large" />
<asp:LinkButton ID="btnNext" runat="server" CommandName="Next" Style="vertical-align: -2px;" /></h6>
<br />
<oc:OCGrid ID="grdUpcomingEventsList" runat="server" CssClass="ocGrid" AllowPaging="true" Width="700px" OnItemCreated="OnUpcomingEventsItemCreated">
    <MasterTableView NoMasterRecordsText="&nbsp;&nbsp;No Upcoming Events Found">
        <Columns>
            <telerik:GridTemplateColumn HeaderStyle-Width="20px">
                <ItemTemplate>
                    <div id="divIsPrivateEvent" runat="server" visible='<%# IsPrivate(Eval("isPrivate")) %>'>
                        <%# GetPrivateIcon() %>
                    </div>
                </ItemTemplate>
            </telerik:GridTemplateColumn>
            <telerik:GridTemplateColumn HeaderStyle-Width="120px">
                <ItemTemplate>
                    <asp:HyperLink ID="hypEventLink" runat="server" Text='<%# getEventDate(Eval("startDatetime")) %>' NavigateUrl='<%# getEditEventUrl(Eval("eventId")) %>' />
                </ItemTemplate>
            </telerik:GridTemplateColumn>
            <telerik:GridTemplateColumn HeaderStyle-Width="220px">
                <ItemTemplate>
                    <%# getEventTime(Eval("startDatetime"), Eval("endDatetime")) %>
                </ItemTemplate>
            </telerik:GridTemplateColumn>
            <telerik:GridTemplateColumn>
                <ItemTemplate>
                    <%# getEventDetails(Eval("eventName"), Eval("eventDescription"), Eval("GroupName")) %>
                </ItemTemplate>
            </telerik:GridTemplateColumn>
        </Columns>
    </MasterTableView>
</oc:OCGrid>
