<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.Metabase.Appointment" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<div id="divAppointment" runat="server" style="margin-top: 8px">
    <div id="divAppointmentHeader" runat="server">
        <div style="float: left;padding-left: 5px;">
            <asp:Literal ID="lit21" runat="server">
                <h3 style="padding:0px !important; border-bottom: 0 !important; margin-bottom: 0px;">Appointments</h3>
            </asp:Literal></div>
        <div style="padding: 8px 15px 3px 0;float: right">
            <asp:HyperLink ID="hypImageTags" runat="server" Style="padding-left: 30px; vertical-align: top" />
            <asp:HyperLink ID="hypNewAppoint" runat="server" Text="New Appointment" /></div>
    </div>
    <div>
        <oc:OCGrid ID="grdAppoint" runat="server" CssClass="ocGrid" style="text-align:center;" BorderWidth="0px">
            <MasterTableView BorderWidth="1px" BorderStyle="Solid" BorderColor="Gray">
                <Columns>
                    <oc:OCGridBoundColumn Visible="false" DataField="eventId" />
                    <telerik:GridTemplateColumn>
                        <ItemTemplate>
                            <asp:HyperLink ID="HyperLink1" runat="server" ToolTip="Detail" NavigateUrl='<%# GetNavigateUrl(Eval("eventId")) %>'>
                                <i class="icon-oc-grid-calendar HyperLinkIcon"></i>
                            </asp:HyperLink>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Appointment Details">
                        <ItemTemplate>
                            <%# GetEventInfo(Eval("eventName"), Eval("eventDescription"), Eval("isPrivate"), Eval("repeatingSequenceId")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <oc:OCGridBoundColumn HeaderText="Start Time" DataField="startTime" />
                    <telerik:GridTemplateColumn HeaderText="Duration">
                        <ItemTemplate>
                            <%# GetDuration(Eval("duration")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Created By">
                        <ItemTemplate>
                            <%# GetCreatedByName(Eval("createdByUserLastName"), Eval("createdByUserFirstName")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <oc:OCGridBoundColumn HeaderText="Created Date" DataField="createdDate" />
                </Columns>
            </MasterTableView>
        </oc:OCGrid>
    </div>
</div>
