<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="activity.ascx.cs" Inherits="LorriLia.General.Metabase.activity" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<oc:OCCodeBlock runat="server">
    <script type="text/javascript">
        function openSummaryRadwindow(url) {
            var ocWindow = $find('<%= ocSummaryViewWindow.ClientID %>');
            ocWindow.setUrl(url);
            ocWindow.show();
        }

        function Hide() {
            var ocWindow = $find('<%= ocSummaryViewWindow.ClientID %>');
            ocWindow.hide();
        }
    </script>
</oc:OCCodeBlock>
<div id="divActivity" runat="server" class="m-t-24">
    <div id="divActivityHeader" runat="server">
        <div class="f-left p-l-4 p-b-4">
            <asp:Literal ID="lit21" runat="server">
                <h3 style="padding:0 !important; border-bottom: 0 !important; margin-bottom: 0px;">Activities</h3>
            </asp:Literal>
        </div>
        <div class="f-right" style="padding: 14px 8px 0 0;">
            <asp:HyperLink ID="hypNewCall" runat="server"><div id="imgCall" runat="server" style="vertical-align: -2px; margin-right: 2px; display: inline-block;"></div>
                New Call 
            </asp:HyperLink>&nbsp;
            <asp:HyperLink ID="hypNewAppoint" runat="server"><div id="imgEvent" runat="server" style="vertical-align: -2px; margin-right: 2px; display: inline-block;"></div>
                New Event 
            </asp:HyperLink>&nbsp;
            <asp:HyperLink ID="hypNewTask" runat="server"><div id="imgTask" runat="server" style="vertical-align: -2px; margin-right: 2px; display: inline-block;"></div>
                New Task
            </asp:HyperLink>
        </div>
    </div>
    <div>
        <oc:OCGrid ID="grdActivity" runat="server" CssClass="ocGrid" AllowAutomaticUpdates="true" automaticinserts="true" BorderWidth="0px" AllowSorting="true">
            <MasterTableView GroupLoadMode="Client" BorderWidth="1px" BorderStyle="Solid" BorderColor="Gray">
                <SortExpressions>
                    <telerik:GridSortExpression FieldName="EndDate" SortOrder="Ascending" />
                </SortExpressions>
                <GroupByExpressions>
                    <telerik:GridGroupByExpression>
                        <SelectFields>
                            <telerik:GridGroupByField FieldName="GroupByField" HeaderText="Activities" FormatString="<strong>{0}</strong>" />
                        </SelectFields>
                        <GroupByFields>
                            <telerik:GridGroupByField FieldName="GroupByField" SortOrder="Descending" />
                        </GroupByFields>
                    </telerik:GridGroupByExpression>
                </GroupByExpressions>
                <Columns>
                    <oc:OCGridBoundColumn Visible="false" DataField="id" />
                    <telerik:GridTemplateColumn>
                        <ItemTemplate>
                            <div style="text-align: left; white-space: nowrap;">
                                <asp:LinkButton ID="imgBtnDetail" runat="server" ToolTip="View details" BorderStyle="None" OnClientClick='<%# GetEditLink(Eval("id"), Eval("type")) %>'><%# GetIcon(Eval("type")) %></asp:LinkButton>&nbsp;
                                <%#: Eval("type") %>
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Title" SortExpression="Title">
                        <ItemTemplate>
                            <asp:LinkButton ID="imgBtnDetail1" runat="server" ToolTip="View details" BorderStyle="None" OnClientClick='<%# GetEditLink(Eval("id"), Eval("type")) %>'><%#: Eval("Title") %></asp:LinkButton>
                            <asp:Label ID="imgNew" runat="server" Text="New" ForeColor="Red" Visible='<%# GetIsNewVisisble(Eval("created")) %>' />
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Start Date" SortExpression="StartDate">
                        <ItemTemplate>
                            <%# GetStartnEndDate(Eval("StartDate"), Eval("type")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Due Date / End Date" SortExpression="EndDate">
                        <ItemTemplate>
                            <%# GetStartnEndDate(Eval("EndDate"), Eval("type")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Status" SortExpression="status" HeaderStyle-HorizontalAlign="Center" ItemStyle-HorizontalAlign="Center">
                        <ItemTemplate>
                            <%#: Eval("statusName") %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Created">
                        <ItemTemplate>
                            <%# GetCreatedByName(Eval("FirstName"), Eval("LastName")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Assigned">
                        <ItemTemplate>
                            <%# GetAssigned(Eval("Assigned")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Actions" HeaderText="Actions">
                        <ItemTemplate>
                            <div style="white-space: nowrap;">
                                <asp:LinkButton ID="btnDelete" runat="server" ToolTip="Delete" CommandName='<%# GetDeleteCommandName(Eval("type")) %>' CommandArgument='<%# Eval("id").ToString() + "#" + Eval("RepeatSequenceId").ToString() %>' Visible='<%# GetDeleteVisible(Eval("accessDelete")) %>' />
                                <asp:LinkButton ID="btnComplete" runat="server" CommandName="Complete" ToolTip="Complete" CommandArgument='<%# Eval("id").ToString() %>' Visible='<%# GetCompleteVisible(Eval("accessWrite"), Eval("type"), Eval("categoryId")) %>' />
                            </div>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </oc:OCGrid>
    </div>
</div>
<oc:OCWindow ID="ocSummaryViewWindow" runat="server" VisibleStatusbar="false" Modal="true" KeepInScreenBounds="true" Title="Summary" Behaviors="Close, Move" Width="900px" Height="600px" />
