<%@ Page Language="C#" MasterPageFile="~/general/popup.master" AutoEventWireup="false" Inherits="LorriLia.Extranet.Admin.ExtranetStyleEditor" %>

<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>

<asp:Content ID="cont" ContentPlaceHolderID="popupContent" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <script type="text/javascript">
        function setOpenerValues(id) {
            if (self.opener != null) {
                var val = $get("<%= hdnStyle.ClientID %>").value;
                self.opener.setValue(id, val);
            }
            CloseMe();
        }
     </script>
    <uc1:Notify ID="notifyMsg" runat="server" Visible="false" />
    <asp:HiddenField ID="hdnStyle" runat="server" />
    <table class="topgap">
        <tr id="editCSSRow" runat="server">
            <td>
                <oc:OCTabStrip ID="tsCtrl" runat="server" MultiPageID="ocMPCtrl" SelectedIndex="0">
                    <Tabs>
                        <oc:OCTab Text="Body" />
                        <oc:OCTab Text="Welcome Message" />
                        <oc:OCTab Text="Category Title" />
                    </Tabs>
                </oc:OCTabStrip>
                <oc:OCMultiPage ID="ocMPCtrl" runat="server" class="boxBorder">
                    <oc:OCPageView ID="ocMPVBody" runat="server" Height="400px" Selected="true">
                        <asp:PlaceHolder ID="phBody" runat="server" />
                    </oc:OCPageView>
                    <oc:OCPageView ID="ocMPVWelcome" runat="server" Height="400px">
                        <asp:PlaceHolder ID="phWelcome" runat="server" />
                    </oc:OCPageView>
                    <oc:OCPageView ID="ocMPVTitle" runat="server" Height="400px">
                        <asp:PlaceHolder ID="phTitle" runat="server" />
                    </oc:OCPageView>
                </oc:OCMultiPage>
            </td>
        </tr>
        <tr id="upLoadRow" runat="server" visible="false">
            <td>
                <table>
                    <tr>
                        <td class="gray11">
                            Css File :
                        </td>
                        <td class="light1-m1">
                            <input id="inpAttachCSS" runat="server" type="file" size="30" class="clear-m1" name="inpAttachedDocument" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnSave" runat="server" EnableViewState="false" Text="Save" CommandName="Save">
                    <Icon PrimaryIconUrl="~/images/icons/Small/save.gif" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="btnCancel" runat="server" EnableViewState="false" Text="Cancel" AutoPostBack="false" OnClientClicking="transferWindow" NavigateUrl="javascript:CloseMe();">
                    <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                </oc:OcSmallButton>
            </td>
        </tr>
    </table>
</asp:Content>
