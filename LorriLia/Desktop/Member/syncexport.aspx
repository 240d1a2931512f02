<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.Member.SyncExport" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/desktop/member/Menus.ascx" TagName="Menus" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc3" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc2:Menus ID="menuup" runat="server" />
    <table class="topgap">
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <table border="0" cellspacing="0" cellpadding="0" style="width: 580px">
                    <tr id="tr1" runat="server">
                        <td>
                            <asp:Localize ID="loc1" runat="server" Text="Import Users into LorriLia" />
                        </td>
                    </tr>
                    <tr id="tr2" runat="server">
                        <td>
                            <label id="loc2" runat="server">Use the <b>Import</b> function to add Users to your Organization. Only administrators of organizations can import users.</label>
                        </td>
                    </tr>
                    <tr id="tr3" runat="server">
                        <td>
                            <table border="0" cellspacing="2" cellpadding="2" style="width: 100%">
                                <tr>
                                    <td colspan="2" style="height: 10px">
                                    </td>
                                </tr>
                                <tr>
                                    <td >
                                        <asp:Localize ID="loc3" runat="server" Text="Import" />:
                                    </td>
                                    <td >
                                        <p>
                                            <asp:RadioButton ID="radImportVCARD" runat="server" GroupName="import" Text="vCard File (*.vcf)" Checked="true" />
                                            <br />
                                            <asp:RadioButton ID="radImportCSV" runat="server" GroupName="import" Text="Comma Separated Values File (*.csv)" />
                                        </p>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="2">
                                        <oc:OcButton ID="btnContinueImport" runat="server" Primary="true" CommandName="Import" EnableViewState="false" alternatetext="Continue with Import" ButtonType="SkinnedButton" Text="Continue" />
                                        <oc:OcButton ID="hypCancelImport" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="SkinnedButton" Text="Cancel" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr id="tr4" runat="server">
                        <td style="height: 20px">
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <label id="loc5" runat="server">Use the <b>Export</b> function to copy user information to your local disk. You have two format options: <b>vCard</b> or <b>Comma Separated Values (CSV)</b>. <b>vCard</b> is an industry standard. You can export this information to Palm Address Book, MS Outlook, ACT! etc. CSV can be read directly by Microsoft Excel &amp; many other spreadsheets.</label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 10px;">
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table border="0" cellspacing="2" cellpadding="2" style="width: 100%" class="boxBorder">
                                <tr>
                                    <td class="v-align-top">
                                        <asp:Localize ID="loc6" runat="server" Text="Export" />:
                                    </td>
                                    <td >
                                        <asp:RadioButton ID="radExportVCard" runat="server" GroupName="export" Text="vCard File (*.vcf)" Checked="true" />
                                        <br />
                                        <asp:RadioButton ID="radExportCsv" runat="server" GroupName="export" Text="Comma Separated Values File (*.csv)" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <br />
                            <oc:OcButton ID="btnContinueExport" runat="server" Primary="true" CommandName="Export" EnableViewState="false" alternatetext="Continue Export" ButtonType="SkinnedButton">
                                <ContentTemplate>
                            		<i class="icon-oc-play buttonIcon"></i>Continue&nbsp;
                            	</ContentTemplate>
                            </oc:OcButton>
                            <oc:OcButton ID="lnkCancelExport" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="SkinnedButton">
                                <ContentTemplate>
                            		<i class="icon-oc-cancel buttonIcon"></i>Cancel&nbsp;
                            	</ContentTemplate>
                            </oc:OcButton>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
