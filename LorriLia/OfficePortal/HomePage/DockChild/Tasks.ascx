<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriLia.OfficePortal.HomePage.DockChild.Tasks"%>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="OC" %>
<%@ Import Namespace="System.Globalization" %>
<%@ Import Namespace="LorriLia.Component" %>
<%@ Import Namespace="LorriLia.Component.Gen" %>
<asp:Literal runat="server" ID="litEmptyData" />
<table style="width: 100%">
    <tr>
        <td style="width: 100%" class="nowrap">
            <asp:Literal runat="server" ID="litEmptySampleImage" />
            <OC:OCGrid runat="server" ID="grdTasks" CssClass="ocGrid">
                <ItemStyle />
                <MasterTableView>            
                    <Columns>
                        <OC:OCGridBoundColumn DataField="TaskId" Visible="false"></OC:OCGridBoundColumn>
                        <OC:OCGridBoundColumn DataField="TaskId" Visible="false"></OC:OCGridBoundColumn>
                        <telerik:GridTemplateColumn HeaderText="Subject">
                            <ItemTemplate>
                                <div id="divIsPrivate" runat="server" width="16px" height="16px" tooltip='<%# Convert.ToString(GetAlternatePrivateText(Eval("IsPrivate")), CultureInfo.CurrentCulture) %>'>
                                    <%# Convert.ToString(GetPrivateIcon(Eval("IsPrivate")), CultureInfo.CurrentCulture) %>
                                </div>
                                <input type="hidden" id="IsPrivate" runat="server" value='<%# Convert.ToString(Eval("IsPrivate"), CultureInfo.CurrentCulture) %>' />
                                <div id="divRepeatingSequenceId" runat="server" width="16px" height="16px" tooltip='<%# Convert.ToString(GetAlternateRepeatText(Eval("RepeatingSequenceId")), CultureInfo.CurrentCulture) %>'>
                                    <%# Convert.ToString(GetRepeatIcon(Eval("RepeatingSequenceId")), CultureInfo.CurrentCulture) %>
                                </div>
                                <input type="hidden" id="RepeatingSequenceId" runat="server" value='<%# Convert.ToString(Eval("RepeatingSequenceId"), CultureInfo.CurrentCulture) %>' />
                                <asp:HyperLink runat="server" ForeColor='<%# GetDueDateColor(Eval("DueDate")) %>' NavigateUrl='<%# Convert.ToString(GetEditLink(Eval("TaskId")), CultureInfo.CurrentCulture) %>'><%# Convert.ToString(GetSubject(Eval("Subject")), CultureInfo.CurrentCulture) %></asp:HyperLink>
                            </ItemTemplate>
                            <ItemStyle HorizontalAlign="Left" />
                        </telerik:GridTemplateColumn>                        
                        <telerik:GridTemplateColumn HeaderText="Due Date">
                            <ItemTemplate>
                                <asp:Label runat="server" ID="Label1" Text='<%# Convert.ToString(GetDueDate(Eval("DueDate")), CultureInfo.CurrentCulture) %>' ForeColor='<%# GetDueDateColor(Eval("DueDate")) %>'></asp:Label>
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>                        
                        <telerik:GridTemplateColumn HeaderText="Status" HeaderStyle-HorizontalAlign="Center" ItemStyle-HorizontalAlign="Center">
                            <ItemTemplate>
                                <asp:Label runat="server" ForeColor='<%# GetDueDateColor(Eval("DueDate")) %>'><%# DataBinder.Eval(Container.DataItem, "TaskStatusName") %></asp:Label>
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>                        
                        <telerik:GridTemplateColumn HeaderText="Priority">
                            <ItemTemplate>
                                <asp:Label runat="server" ID="Label2" ForeColor='<%# GetDueDateColor(Eval("DueDate")) %>'><%# DataBinder.Eval(Container.DataItem, "TaskPriorityName") %></asp:Label>
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn>
                            <ItemTemplate>
                                <asp:HyperLink runat="server" ID="hypView" ToolTip="Edit this Task" NavigateUrl='<%# Convert.ToString(GetEditLink(Eval("TaskId")), CultureInfo.CurrentCulture) %>'>
                                <i class="icon-oc-edit HyperLinkIcon"></i>
                                </asp:HyperLink>
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </OC:OCGrid>
        </td>
    </tr>
    <tr class="m-t-4 d-block">
        <td colspan="4">
            <asp:HyperLink runat="server" ID="hypTaskViewAll" Text="View All"></asp:HyperLink>
            <asp:Label runat="server" ID="lblSeparator" />
            <asp:HyperLink runat="server" ID="hypTaskNew" Text="New Task"></asp:HyperLink>
        </td>
    </tr>
</table>
