<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="ViewInvoice.ascx.cs" Inherits="LorriLia.General.Invoice.ViewInvoice" %>
<!DOCTYPE html>

<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Src="~/UserControl/MediumTrustWarning.ascx" TagPrefix="uc" TagName="MediumTrustWarning" %>

<script type="text/javascript" src="jquery.js"></script>

<script type="text/javascript" language="javascript">

    function clearNote(txtNotes) {
        document.getElementById(txtNotes).value = '';
    }
</script>

<oc:OCAjaxManager ID="RadAjaxManager1" runat="server">
    <AjaxSettings>
        <oc:OCAjaxSetting AjaxControlID="btnAddNote">
            <UpdatedControls>
                <oc:OCAjaxUpdatedControl ControlID="tblNotes" LoadingPanelID="OCAjaxLoadingPanel1" />
                <oc:OCAjaxUpdatedControl ControlID="error" LoadingPanelID="OCAjaxLoadingPanel1" />
            </UpdatedControls>
        </oc:OCAjaxSetting>
    </AjaxSettings>
</oc:OCAjaxManager>
<oc:OCAjaxLoadingPanel ID="OCAjaxLoadingPanel1" runat="server" />
<uc:Notify ID="error" runat="server" Visible="false" />
<table>
    <tr>
        <td>
            <table id="tblNotes" runat="server">
                <tr>
                    <td class="p-t-8 p-b-8 d-flex items-center">
                        <div>
                            <asp:Literal ID="litNote" runat="server" Text="Note:" />
                            <div id="infoImg" runat="server" style="cursor: pointer; display: inline-block;"></div>
                            <oc:OCToolTip ID="ttInfo" runat="server" IsClientID="true" ShowEvent="OnClick" OnClientBeforeShow="ShowToolTip">
                                <div style="margin: 10px;">
                                    Notes can be used to exchange information between the <strong>Supplier</strong> and <strong>Buyer.</strong>
                                    Buyer may also use this field to enter <strong>Disputes.</strong>
                                </div>
                            </oc:OCToolTip>
                        </div>
                        <div>
                            <asp:TextBox ID="txtNotes" runat="server" TextMode="MultiLine" Columns="100" Rows="1" Width="542px" />
                        </div>
                        <div>
                            <oc:OcButton ID="btnAddNote" runat="server" CssClass="m-t-0" EnableViewState="false" alternatetext="Send Note" ToolTip="Send Note" ButtonType="StandardButton">
                                <ContentTemplate>
                                    <i class="icon-oc-send buttonBarIcon"></i>&nbsp;
                                </ContentTemplate>
                            </oc:OcButton>
                            <oc:OcButton ID="btnClear" runat="server" CssClass="m-t-0 m-l-0" EnableViewState="false" AutoPostBack="false" ToolTip="Clear Note" OnClientClicking="transferWindow" ButtonType="StandardButton">
                                <ContentTemplate>
                                    <i class="icon-oc-clear buttonBarIcon"></i>&nbsp;
                                </ContentTemplate>
                            </oc:OcButton>
                        </div>
                    </td>
                </tr>
                <tr id="trPastNotes" runat="server">
                    <td class="p-t-16">
                        <div class="oc-subheader">Past Notes :</div>
                        <div id="divPastNotes" runat="server" class="boxBorder" style="overflow: auto; width: 650px !important; height: 80px !important;">
                        </div>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td colspan="2" class="p-t-16">
            <div id="mediumTrustWarning" runat="server" style="color: red" visible="false">
                *** Invoice viewing is not supported in this mode ***
                <br />
                <br />
                <uc:MediumTrustWarning runat="server" />
            </div>
            <rsweb:ReportViewer ID="ReportViewer1" runat="server" AsyncRendering="true" SizeToReportContent="true" ExportContentDisposition="AlwaysAttachment" ZoomPercent="100" Width="100%" />
        </td>
    </tr>
</table>
