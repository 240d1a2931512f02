<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Test.ascx.cs" Inherits="LorriLia.UserControl.Test" %>
<%@ Register Src="~/UserControl/notify.ascx" TagName="notify" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<oc:OCCodeBlock runat="server">
    <script language="javascript" type="text/javascript">
        var hdPrefix = '<%= hdnPrefix %>';
        var tbPrefix = '<%= textBoxPrefix %>';
        var ddlId = '<%= ddlItems.ClientID %>';

        function setToolTip(elm) {
            elm.title = elm.value;
        }
      
        </script>
</oc:OCCodeBlock>


<uc1:notify ID="notifyMsg" runat="server" />
<table class="topgap tblWizard">
    <tr>
        <td>
<table class="" style="padding:10px;">
    <tr>
        <td style="vertical-align: top; height: 4px;padding-bottom: 10px;">
            <label id="lblMsg" runat="server">
                Service Items are the billable entities of a timesheet.
               The user can modify the service items, and make them either billable or non-billable.
            </label>
        </td>
    </tr>
    <tr>
        <td style="vertical-align: top;">
            <table border="0" cellspacing="2" cellpadding="2" class="boxBorder">
                <tr>
                    <td style="white-space: nowrap">
                        <asp:Localize ID="loc5" runat="server" Text="SI Code" />
                    </td>
                    <td style="white-space: nowrap">
                        <asp:Localize ID="loc6" runat="server" Text="Service Item(SI) Name" />
                    </td>
                    <td style="white-space: nowrap">
                        <asp:Localize ID="loc7" runat="server" Text="Is Billable?*" />
                    </td>
                    <td style="white-space: nowrap">
                        <asp:Localize ID="loc9" runat="server" Text="Account/Project" />
                    </td>
                    <td style="white-space: nowrap">
                        <asp:Localize ID="Localize1" runat="server" Text="Actions" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <oc:OCAjaxPanel runat="server">
                        <asp:Repeater ID="rptTT" runat="server">
                            <ItemTemplate>
                                <tr>
                                    <td >
                                        <asp:TextBox ID="txtTaskId" runat="server" Visible="false" Text='<%# Eval("taskId") %>' />
                                        <asp:TextBox ID="txtTaskCode" runat="server" MaxLength="20" Size="20" Text='<%# Eval("taskCode") %>'
                                            Enabled='<%# IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId")) %>' />
                                    </td>
                                    <td >
                                        <asp:TextBox ID="txtTaskName" runat="server" MaxLength="50" Size="30" Text='<%# Eval("taskName") %>'
                                            Enabled='<%# IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId")) %>' />
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="ddlBillableItems" runat="server" Style="width: 60px; font-size: 13px;"
                                            Enabled='<%# IsEnabled(Eval("taskCode"), Eval("taskName"), Eval("taskId")) %>'>
                                            <asp:ListItem Text="No" />
                                            <asp:ListItem Text="Yes" />
                                            <asp:ListItem Text="Both" />
                                        </asp:DropDownList>
                                    </td>

                                    <td>
                                        
                                         <oc:OCCombobox ID="ddlItems" runat="server" RenderMode="Native" Width="300px" Height="280px"
                                             CheckBoxes="true" EnableCheckAllItemsCheckBox="true" AllowCustomText="false"
                                             CheckedItemsTexts="DisplayAllInInput" Filter="None" EnableAutomaticLoadOnDemand="true"
                                             EnableVirtualScrolling="true" EmptyMessage="All" />
                                    </td>
                                    <td>
                                        <asp:LinkButton ID="btnDelete" runat="server" ToolTip="Delete" />
                                    </td>
                                </tr>
                            </ItemTemplate>
                        </asp:Repeater>
                    </oc:OCAjaxPanel>
                    </td>
                </tr>
                <tr>
                    <td colspan="6">
                        <table style="width: 100%" border="0" cellspacing="2" cellpadding="2">
                            <tr>
                                <td class="menu2">
                                    <asp:LinkButton ID="btnAddOneMoreRow" runat="server" Text="Add additional rows" CssClass="menu2" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td class="BottomAlign" style="padding:20px 0px 0px 10px;">
            <oc:OcButton ID="btnPrevious" runat="server" EnableViewState="false" Visible="false" UseSubmitBehavior="false" ButtonType="StandardButton">
            	<ContentTemplate>
            		<i class="icon-oc-previous buttonIcon"></i>Previous&nbsp;
            	</ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="btnFinished" runat="server" EnableViewState="false" ButtonType="StandardButton">
            	<ContentTemplate>
            		<i class="icon-oc-save buttonIcon"></i>Save&nbsp;
            	</ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="btnSaveContinue" runat="server" EnableViewState="false" UseSubmitBehavior="false" ButtonType="StandardButton">
            	<ContentTemplate>
            		<i class="icon-oc-saveandcontinue buttonIcon"></i>Save & Next&nbsp;
            	</ContentTemplate>
            </oc:OcButton>
            <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" EnableViewState="false" AutoPostBack="false"
                OnClientClicking="transferWindow" Text="Back to List" UseSubmitBehavior="False" />
        </td>
    </tr>
</table>
 </td>
    </tr>
</table>
<div id="ddlDiv" style="display: none; position: absolute;">
    <oc:OCCombobox ID="ddlItems" runat="server" EnableViewState="false" Width="155px" CheckBoxes="true"
        EnableCheckAllItemsCheckBox="true" AllowCustomText="false" CheckedItemsTexts="DisplayAllInInput" Filter="None" />
</div>
