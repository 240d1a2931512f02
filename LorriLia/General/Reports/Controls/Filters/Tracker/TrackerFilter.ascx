<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="TrackerFilter.ascx.cs" Inherits="LorriLia.General.Reports.Controls.Filters.Tracker.TrackerFilter" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<script type="text/javascript" language="javascript">
    function ConditionWriteBack(hdnSqlId, hdnVal, tbDSId, tbVal, hdnTBId, hdnTBVal) {
        var oElement;
        oElement = this.document.getElementById(hdnSqlId);
        if (oElement) oElement.value = hdnVal;
        oElement = this.document.getElementById(tbDSId);
        if (oElement) oElement.innerHTML = tbVal;
        oElement = this.document.getElementById(hdnTBId);
        if (oElement) oElement.value = hdnTBVal.replace(/</g, "&lt;").replace(/>/g, "&gt;");
    }

    function OpenEditWindow(url, pNum, hdnSqlId, tbDSId, hdnDSId) {
        var oElement;
        var str = url;
        str = str + "?pNum=" + pNum;
        str = str + "&hdnSqlId=" + hdnSqlId;
        str = str + "&tbDSId=" + tbDSId;
        str = str + "&hdnDSId=" + hdnDSId;
        window.open(str, 'newWindow', 'height=500,scrollbars=1,width=550,left=100,top=100').focus();
    }

    function ClearCondition(hdnSqlId, tbDSId, hdnTBId) {
        if (typeof (busyImage) != "undefined" && busyImage != null)
            busyImage.Hide();
        ConditionWriteBack(hdnSqlId, "", tbDSId, "", hdnTBId, "");
    } 
			
</script>
<table style="width: 100%" cellpadding="0" cellspacing="0" border="0">
    <tr>
            <td colspan="2">
            

            <telerik:RadTreeView ID="TrackerTreeView" runat="server">
                <Nodes>
                    <telerik:RadTreeNode Text="Tracker" Expanded="true">
                        <Nodes>
                            <telerik:RadTreeNode>
                                <NodeTemplate>
            <table><tr><td>
                <div id="tbDisplayString" runat="server" class="light-m1 " style="width:350px; height:100px; overflow-y:scroll;"></div>
                <input type="hidden" id="hdnDisplayString" runat="server" />
                <input type="hidden" id="hdnSqlString" runat="server" />
                </td>
                <td style="vertical-align: top;">
                                <table>
                                    <tr>
                                        <td style=" padding: 20px 0 0 3px;">
                                            <oc:OcButton ID="OcSetFilter" runat="server" Primary="true" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="SkinnedButton">
                                            	<ContentTemplate>
                                            		<i class="icon-oc-setup-3 buttonIcon"></i>Set Filter&nbsp;
                                            	</ContentTemplate>
                                            </oc:OcButton>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="padding: 20px 0 0 3px;">
                                            <oc:OcButton ID="OcClearFilter" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="SkinnedButton">
                                            	<ContentTemplate>
                                            		<i class="icon-oc-clear buttonIcon"></i>Clear Filter&nbsp;
                                            	</ContentTemplate>
                                            </oc:OcButton>
                                        </td>
                                    </tr>
                                </table>
                </td>
                </tr></table>
                                </NodeTemplate>
                            </telerik:RadTreeNode>
                        </Nodes>
                    </telerik:RadTreeNode>
                </Nodes>
            </telerik:RadTreeView>

            </td>
        </tr>
</table>
