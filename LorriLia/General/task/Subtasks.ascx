<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.task.Subtasks" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="OcButton" %>
<style type="text/css">
    .subTask {
        border-collapse: collapse;
        width: 100%;
    }

        .subTask td, .subTask th {
            border: 1px solid #ddd;
            padding: 8px;
        }

        .subTask tr:nth-child(even) {
            background-color: #f2f2f2;
        }

        .subTask tr:hover {
            background-color: #ddd;
        }

        .subTask th {
            padding-top: 5px;
            padding-bottom: 5px;
            text-align: left;
            background-color: #4CAF50;
            color: white;
        }

    .lineHeight {
        line-height: 2.0em;
        white-space: pre-line
    }

    .itemStyle {
        width: 65%;
        word-break: break-word;
    }

    .RadToolTip .rtClose, .RadToolTip .rtClose:hover {
        position: absolute;
        background-image: url(images/close_icon.png);
        background-position: 0 0;
    }

    a:hover, a:visited, a:link, a:active {
        text-decoration: none;
    }

    #hypShowMore {
        white-space: nowrap
    }
</style>

<script type="text/javascript">
    function displaySubtaskPopupEdit(url) {
        var oWnd = $find('<%= radSubtasksEdit.ClientID %>');
        oWnd.setUrl(url);
        oWnd.show();
    }

    function displaySubtaskPopupView(url) {
        var oWnd = $find('<%= radSubtasksView.ClientID %>');
        oWnd.setUrl(url);
        oWnd.show();
    }

    function promptSuccessMsg() {
        showProgressMessage();
    }
</script>

<fieldset class="w-95">
    <legend>Subtasks</legend>
    <div>
        <div style="float: right; margin-bottom: 5px">
            <asp:HyperLink ID="btnAddSubTasks" runat="server" >
                    <i class="icon-oc-add"></i>Add New 
            </asp:HyperLink>
        </div>
        <div style="clear: both"></div>
        <asp:Literal ID="litNoTasksPresent" runat="server" Visible="false" Text="No Subtasks yet!" />
        <cc1:OCGrid ID="grdSubtasks" runat="server" CssClass="ocGrid">
            <HeaderStyle Wrap="false" />
            <ClientSettings>
                <Scrolling UseStaticHeaders="true" />
            </ClientSettings>
            <MasterTableView AllowPaging="false" NoMasterRecordsText="no subtasks yet!">
                  <SortExpressions>
                    <telerik:GridSortExpression FieldName="SubTaskNumber" SortOrder="Ascending" />
                </SortExpressions> 
                <Columns>
                    <telerik:GridTemplateColumn HeaderText="">
                        <ItemTemplate>
                            <OcButton:OcButton ID="chkSubTaskTitle" runat="server" ToggleType="CheckBox" GroupName="StandardButton" OnClientClicked="promptSuccessMsg"
                                ButtonType="StandardButton" SingleClick="true" ToolTip="Check to Finish the task">
                            </OcButton:OcButton>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridBoundColumn DataField="SubTaskNumber" AllowSorting="false" HeaderText="#">
                    </telerik:GridBoundColumn>
                    <telerik:GridTemplateColumn HeaderText="Title" ItemStyle-CssClass="itemStyle">
                        <ItemTemplate>
                            <%# ShowTitle(Eval("Title"), Eval("AssigneeName"), Eval("IsClosed")) %>

                            <asp:HyperLink runat="server" ID="hypShowMore" Visible='<%# IsShowMoreVisible(Eval("Description")) %>'
                                Text="Details">
                            </asp:HyperLink>

                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="">
                        <ItemTemplate>
                            <div style="white-space: nowrap">
                                <asp:HyperLink ID="hypEdit" runat="server">
                                     <i class="icon-oc-edit HyperLinkIcon"></i>
                                </asp:HyperLink>
                                <asp:LinkButton ID="hypDelete" runat="server"
                                    ImageUrl="images/delete.png" CommandName="Delete" Text="<i class='icon-oc-delete link-button-icon'></i>">
                                </asp:LinkButton>
                            </div>

                        </ItemTemplate>
                    </telerik:GridTemplateColumn>

                </Columns>
            </MasterTableView>
        </cc1:OCGrid>
        <div>

            <asp:LinkButton ID="lnkShowAll" runat="server" Text="Show All Subtasks" />
            <asp:LinkButton ID="lnkShowLess" runat="server" Text="Show Less Subtasks" />
        </div>
    </div>
    <div>
        <div id="divFinishedTasks" runat="server" class="m-t-16">
            <span style="font-size: small;"><b>Finished Subtasks</b></span>
        </div>
        <asp:Repeater ID="rptCompletedTasks" runat="server" EnableViewState="false">
            <ItemTemplate>
                <div style="padding-top: 10px; white-space: nowrap">
                    <OcButton:OcButton ID="chkfinishedtaskTitle" CssClass="m-t-0" runat="server" ToggleType="CheckBox" GroupName="StandardButton"
                        ButtonType="StandardButton" SingleClick="true" Checked="true" ToolTip="Click to Open the Task">
                    </OcButton:OcButton>
                    <asp:Label runat="server" ID="lblTitle" CssClass="lineHeight" />
                </div>
                <div>
                    <asp:Label runat="server" ID="lblError" />
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <div>
            <asp:LinkButton ID="ShowAllFinishTasks" runat="server" Text="Show All Subtasks" />
            <asp:LinkButton ID="ShowLessFinishTasks" runat="server" Text="Show Less Subtasks" />
        </div>
    </div>
</fieldset>

<telerik:RadWindow ID="radSubtasksEdit"
    VisibleStatusbar="false"
    Behaviors="Close"
    Width="850px"
    Height="500px"
    Modal="True"
    Title="Add SubTask"
    runat="server">
</telerik:RadWindow>

<telerik:RadWindow ID="radSubtasksView" runat="server"
    VisibleStatusbar="false"
    Behaviors="Close, Move"
    Width="550px"
    Height="300px"
    Modal="True"
    Title="Subtask Details">
</telerik:RadWindow>

<telerik:RadToolTipManager
ID="subTaskTooltip" runat="server"
RenderMode="Lightweight"
Width="850px"
Height="500px"
RelativeTo="Element"
ContentScrolling="Default"
Modal="True"
ShowCallout="false"
IgnoreAltAttribute="true">
</telerik:RadToolTipManager>
