<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="TrackTimeControl.ascx.cs" Inherits="LorriLia.General.task.TrackTimeControl" %>
<%@ Register Src="~/general/task/ClockChildFrame.ascx" TagPrefix="uc" TagName="ClockChildFrame" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<style type="text/css">
    #more {
       display: none;
    }
    .RadGrid button{
        margin: 0 !important;
    }
</style>
<telerik:RadScriptBlock ID="RadScriptBlock1" runat="server">
    <script type="text/javascript">          
        $ = $telerik.$;
        var isTrackTime = '<%= IsTrackTime %>';

        $(document).ready(function () {
            onClockInit();
            $('.myBtn').click(function (evt) {
                var moreSpan = $(this).prev("#more");
                var dotSpan = $(moreSpan).prev("#dots");

                if ($(dotSpan).css("display") === 'none') {
                    $(dotSpan).css("display", "inline");
                    $(this).text("More");
                    $(moreSpan).css("display", "none");
                }
                else {
                    $(dotSpan).css("display", "none");
                    $(this).text("Less");
                    $(moreSpan).css("display", "inline");
                }
                return false;
            });
        });


        function displayTrackTimePopUp(url, height, width, title) {
            var oWnd = $find('<%= radTrackTime.ClientID %>');
            oWnd.setUrl(url);
            oWnd.show();
        }
    </script>

</telerik:RadScriptBlock>
<div>
    <uc:ClockChildFrame ID="clkCtrl" runat="server" />
</div>
<div>
</div>
<div style="padding-top: 10px">
    <div>
        <oc:OCGrid ID="grdTracktime" runat="server" CssClass="ocGrid" EnableViewState="false" Width="100%">
            <HeaderStyle Wrap="false" />
            <ClientSettings>
                <Scrolling UseStaticHeaders="true" />
            </ClientSettings>
            <MasterTableView AllowPaging="false" NoMasterRecordsText="no time tracked yet!" CellPadding="2" CellSpacing="2">
                <ColumnGroups>
                    <telerik:GridColumnGroup HeaderText="Estimate time" Name="Estimate" />
                </ColumnGroups>
                <Columns>
                    <oc:OCGridBoundColumn DataField="FullName" HeaderText="Name" />
                    <telerik:GridTemplateColumn HeaderText="First" UniqueName="First" ColumnGroupName="Estimate" HeaderStyle-Font-Size="Smaller">
                        <ItemTemplate>
                            <%# ShowTime(Eval("FirstEstimate")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Final" UniqueName="Final" ColumnGroupName="Estimate" HeaderStyle-Font-Size="Smaller">
                        <ItemTemplate>
                            <%# ShowTime(Eval("FinalEstimate")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Spent time" UniqueName="Total" HeaderStyle-Font-Size="Smaller">
                        <ItemTemplate>
                            <%# ShowTime(Eval("TotalTime")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Balance" UniqueName="Left">
                        <ItemTemplate>
                            <%# ShowTime(Eval("TotalTimeLeft")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </oc:OCGrid>
    </div>

</div>
<div id="divWorkNotes" runat="server" class="m-t-12">
    <table id="tblWorkNotes" runat="server" class="w-100">
        <tr>
            <td class="p-l-4">
                <div class="oc-subheader f-left">Work Notes:</div>
                <div class="f-right m-t-4">
                    <asp:HyperLink ID="hypTrackTime" runat="server">
                    <i class="icon-oc-add"></i> Spent Time
                    </asp:HyperLink> |
                     <asp:HyperLink ID="hypEstimate" runat="server">
                    <i class="icon-oc-add"></i> Estimate Time
                    </asp:HyperLink>
                </div>
                <div class="clear"></div>
            </td>
        </tr>
        <tr>
            <td>
                <div class="m-t-4 m-b-4" style="border: solid 1px #CCC;">
                    <asp:Repeater ID="rptWorkNotes" runat="server">
                        <HeaderTemplate>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <div
                                class="m-t-4 p-l-4 p-r-4 <%# Container.ItemIndex % 2 == 0 ? "" : "alternateRowColor" %>">
                                <div>
                                    <asp:Literal ID="litWorkIcon" runat="server" />
                                    <asp:Literal ID="litNotes" runat="server" />
                                </div>
                                <div class="m-t-4">
                                    <div class="f-left f-small">
                                        <div>
                                            <asp:Label ID="lbldur" runat="server" />
                                            <span class="ocPrimary r-4 p-r-2 p-b-4 p-l-4 ">
                                                <asp:Literal ID="litType" runat="server" />
                                            </span>
                                            <asp:HyperLink ID="hypEdit" runat="server">
                                                <i class="icon-oc-edit HyperLinkIcon"></i>
                                            </asp:HyperLink>
                                        </div>
                                    </div>
                                    <div style="float: right; font-size: small">
                                        <div>
                                            for:
                                             <asp:Label ID="lbluser" runat="server" />
                                        </div>                                        
                                    </div>
                                </div>
                                <div style="clear: both"></div>
                            </div>
                            <hr class="thin-rule" />
                        </ItemTemplate>
                        <FooterTemplate>
                        </FooterTemplate>
                    </asp:Repeater>
                    <div>
                        <asp:Literal ID="litEmptyNotes" runat="server" Text="-No work notes-" Visible="false" />
                        <asp:LinkButton ID="lnkShowAll" runat="server" Text="Show All Notes" />
                        <asp:LinkButton ID="lnkShowLess" runat="server" Text="Show Less Notes" />
                    </div>
                </div>
            </td>
        </tr>
    </table>
</div>

<telerik:RadWindow ID="radTrackTime" runat="server" Behaviors="Close, Move" Width="700px" Height="540px"
    Modal="true" Title="Track Time" VisibleStatusbar="false" ShowContentDuringLoad="false">
</telerik:RadWindow>
