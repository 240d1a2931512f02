<%@ Control Language="C#" AutoEventWireup="false" CodeFile="TrackerCaseDetails.ascx.cs" Inherits="LorriLia.CustomerPortal.Users.Control.TrackerCaseDetails" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/ExDocAttach.ascx" TagName="ExDocAttach" TagPrefix="uc2" %>
<%@ Register Src="~/CustomerPortal/Users/Control/Common/Notes.ascx" TagName="Notes" TagPrefix="uc3" %>
<%@ Register Src="~/General/Document/DocumentAttach.ascx" TagName="DocumentAttach" TagPrefix="uc4" %>
<oc:OCCodeBlock runat="server">
    <script type="text/javascript">
        function OpenWindow(sender, eventArgs) {
            var oWnd = $find('<%= ocNoteWindow.ClientID %>');
            oWnd.show();
        }
        function CloseWindow() {
            var oWnd = $find('<%= ocNoteWindow.ClientID %>');
            oWnd.hide();
        }
    </script>
</oc:OCCodeBlock>
<style>
    .RadUpload .ruBrowse{
        padding: 0px;
    }

    .RadWindow .rwTitleWrapper{
        padding: 0px 8px;
    }
    .rbIconOnly {
        padding: 0px 2px 2px 2px;
    }
</style>
<!-- File: TrackerCaseDetails.ascx -->
<table style="width: 100%">
    <tr>
        <td>
            <telerik:RadToolBar ID="extranetToolBar" runat="server" Width="100%">
                <Items>
                    <telerik:RadToolBarButton Text="Issue List" CommandName="IssueList" />
                    <telerik:RadToolBarButton Text="View Issue" CheckOnClick="true" Checked="true" />
                </Items>
            </telerik:RadToolBar>
        </td>
    </tr>
</table>
<uc1:Notify ID="notifyMsg" runat="server" Visible="false" />
<div id="tblContent" runat="server" style="max-width:1024px; min-width:640px">
    <div class=" m-t-24 m-b-8">
        <div class="f-left">
            <span class="oc-subheader">
                <asp:Literal ID="caseNum" runat="server" />:</span>
            <asp:Literal ID="caseTitle" runat="server" />
        </div>
        <div class="f-right m-r-48">
            <asp:Literal ID="caseStatus" runat="server" />
            <div id="divChangeStatus" runat="server" style="padding: 0 8px 8px 8px; vertical-align: top; white-space: nowrap">
                <asp:Label runat="server" Text="Status:" AssociatedControlID="ddlStatus" />
                <asp:DropDownList ID="ddlStatus" runat="server" AutoPostBack="false" CssClass="" />
                <oc:OcButton ID="btnUpdateStatus" runat="server" CssClass="m-t-0" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                    <ContentTemplate>
                    	<i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                    </ContentTemplate>
                </oc:OcButton>
            </div>
        </div>
        <div class="clear"></div>
        <fieldset class="oc-fieldset">
            <div class="m-b-8 m-l-4">
                <asp:Literal ID="caseDescription" runat="server" />
            </div>
            <div>
                <asp:PlaceHolder ID="phDetails" runat="server" />
            </div>
            <div class="m-t-16">
                <uc2:ExDocAttach ID="docatch" runat="server" ControlWidth="400" />
            </div>
        </fieldset>
    </div>
    <div style="margin: 0 0 62px 0">
        <oc:OcButton ID="btnNote" runat="server" Text="Reply" AutoPostBack="false" OnClientClicked="OpenWindow" ButtonType="StandardButton" Primary="true">
            <ContentTemplate>
                <i class="icon-oc-add buttonIcon"></i>Reply&nbsp;
            </ContentTemplate>
        </oc:OcButton>
    </div>
    <div>
        <uc3:Notes ID="NoteListing" runat="server" />
    </div>
</div>
<oc:OCWindow ID="ocNoteWindow" runat="server" Width="640px" Height="480px" Title="Add Note" VisibleStatusbar="false" Behaviors="Close, Move">
    <ContentTemplate>
        <uc1:Notify ID="notifyMsg1" runat="server" Visible="false" />
            <table class="DropZone1 topgap">
                <tr>
                    <td>Title:
                    </td>
                    <td class="p-l-4">
                        <oc:OCTextBox ID="tbTitle" runat="server" Width="400px" EmptyMessage="- optional -" />
                    </td>
                </tr>
                <tr>
                    <td class="v-align-top">
                        <span class="required">* Description:</span>
                    </td>
                    <td class="p-l-4">
                        <asp:TextBox ID="tbNote" runat="server" Width="400px" Rows="5" TextMode="MultiLine" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <uc4:DocumentAttach ID="documentAttachment" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2">

                        <table style="width: auto">
                            <tr>
                                <td style="padding-top: 10px">
                                    <oc:OcButton ID="UpdateNote" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                                        <ContentTemplate>
                                		    <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                                	    </ContentTemplate>
                                    </oc:OcButton>
                                </td>
                                <td style="vertical-align: bottom; padding-left: 12px">
                                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" NavigateUrl="javascript:void(0);" onclick="CloseWindow()" EnableViewState="false" Text="Cancel" />
                                </td>
                            </tr>

                        </table>
                    </td>
                </tr>
            </table>
    </ContentTemplate>
</oc:OCWindow>
