<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="Bulkupload.aspx.cs" Inherits="LorriLia.Desktop.DocMgmt.bulkUpload" %>

<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/Desktop/DocMgmt/Menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc1" %>
<%@ Register Src="~/Desktop/DocMgmt/diskSpaceBox.ascx" TagName="diskSpaceBox" TagPrefix="uc1" %>
<%@ Register Src="~/Desktop/DocMgmt/bulkUploadCtrl.ascx" TagName="bulkUploadCtrl" TagPrefix="uc1" %>
<%@ Register Src="~/Desktop/DocMgmt/groupOrPrivateBar.ascx" TagName="groupOrPrivateBar" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl.Framework.UI" TagPrefix="ocf" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <input type="hidden" id="hdnId" runat="server" />
    <uc1:Menus ID="menuup" runat="server" />
    <table id="tblTop" runat="server" class="topgap leftgap">
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr id="trContents" runat="server">
            <td style="width: 100%">
                <table cellpadding="0" cellspacing="0" border="0" style="width: 100%">
                    <tr>
                        <td class="heading">
                            <b>
                                <asp:Localize ID="loc1" runat="server" Text="Address"></asp:Localize>:</b>&nbsp;<asp:Literal ID="litLocation" runat="server"></asp:Literal>
                        </td>
                        <td>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <table cellpadding="0" cellspacing="0" border="0" style="width: 100%">
                                <tr>
                                    <td>
                                        <asp:Localize ID="loc2" runat="server" Text="Step 1"></asp:Localize>
                                        : <span class="clear-m1"><b>
                                            <asp:Localize ID="loc3" runat="server" Text="Enter Directory on LorriLia Web Server to transfer from"></asp:Localize>
                                        </b></span>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <uc1:bulkUploadCtrl ID="bUpload" runat="server" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                            <asp:Localize ID="loc4" runat="server" Text="Step 2"></asp:Localize>
                            :<span class="clear-m1"> <b>
                                <asp:Localize ID="loc5" runat="server" Text="Select destination folder(must be empty)"></asp:Localize>
                                        </b></span>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Localize ID="loc6" runat="server" Text="Destination Folder"></asp:Localize>
                                        :<br />
                                        <asp:HyperLink ID="hypDestination" runat="server" Font-Bold="true"></asp:HyperLink>
                                        <table cellpadding="0" cellspacing="0" border="0">
                                            <tr>
                                                <td>
                                                    <asp:TextBox TextMode="MultiLine" Rows="3" Columns="40" CssClass="light1-m1" ReadOnly="true" ID="txtDestination" runat="server"></asp:TextBox>
                                                </td>
                                                <td>
                                                    <ocf:OcHyperLinkButton SkinID="TinyHyperLink" ID="hypImageDest" runat="server" Font-Bold="true" EnableViewState="false" Text="..." />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:CheckBox ID="chkWarn" runat="server" Checked="true" />&nbsp;
                                        <asp:Localize ID="loc7" runat="server" Text="Do not upload if there are error(s)."></asp:Localize>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <oc:OcSmallButton ID="btnUpload" runat="server" CommandName="Upload" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Upload.gif" Text="Upload" />
                            <oc:OcSmallButton ID="btnCancel" runat="server" CommandName="Cancel" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" Text="Cancel" />
                        </td>
                    </tr>
                    <tr>
                        <td class="clear-s1" colspan="2">
                            <b>
                                <asp:Localize ID="loc8" runat="server" Text="Note"></asp:Localize>
                            </b>:
                            <asp:Localize ID="loc9" runat="server" Text="Make sure that you have enough space in your account before bulk upload. In some cases screen may show an error (Page Not Found) after about 5 minutes when uploading very large directories. This is normal, do not abort the browser if this happens. Wait till the upload finishes."></asp:Localize>
                            <br />
                            <br />
                            <uc1:diskSpaceBox ID="dsBar" runat="server" />
                        </td>
                        <td>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
