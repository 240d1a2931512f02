<%@ Page Language="C#" MasterPageFile="~/Setup/setup.master" AutoEventWireup="false" Inherits="LorriLia.Setup.Organization.RemoveGroup" %>
<%@ Register TagPrefix="uc" TagName="FloMenu" Src="~/UserControl/FloMenu.ascx" %>
<%@ Register TagPrefix="uc" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="oc" Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" %>
<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
   <tr>
	 <td colspan="2" align="left">
		<uc:FloMenu ID="flo" runat="server" />
	 </td>
	</tr>
    <table class="topgap">
         <tr>
            <td>
                <table style="width: 100%" cellspacing="0" cellpadding="2" border="0" >
                    <tr>
                        <td>
                            <uc:Notify ID="notifyMsg" runat="server" Text="Please type YES on the text box and then press submit" />
                        </td>
                    </tr>
                </table>
                <table id="tblDelete" runat="server" class="rfdTable noBorder" style="background: none">
                    <tr>
                        <td>
                            <asp:Label ID="strWarnings" runat="server" />
                            <asp:Table ID="okStr" runat="server" Style="width: 100%" CellPadding="1" CellSpacing="1">
                                <asp:TableRow>
                                    <asp:TableCell>
                                        <b>
                                            <asp:Localize ID="loc2" runat="server"><br />I understand that by typing YES below, all information related to the current organization will be removed.</asp:Localize>
                                        </b>
                                    </asp:TableCell>
                                </asp:TableRow>
                                <asp:TableRow>
                                    <asp:TableCell>
                                        <b>
                                            <asp:Localize ID="loc3" runat="server" Text="Type YES in the text box, and click remove to remove the " /><asp:Literal ID="orgName" runat="server" />
                                        </b>
                                    </asp:TableCell>
                                </asp:TableRow>
                                <asp:TableRow>
                                    <asp:TableCell><input type="text" id="yesStr" runat="server" maxlength="3" size="3" /></asp:TableCell>
                                </asp:TableRow>
                            </asp:Table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnSubmit" runat="server" CommandName="Remove" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/delete.png" Text="Remove" />
                <oc:OcSmallButton ID="btnCancel" runat="server" CommandName="Cancel" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.png" Text="Cancel" />
            </td>
        </tr>
    </table>
</asp:Content>
