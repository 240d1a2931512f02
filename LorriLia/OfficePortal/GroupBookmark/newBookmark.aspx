<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.OfficePortal.GroupBookmark.NewBookmark" %>
<%@ Register Src="~/OfficePortal/GroupBookmark/menus.ascx" TagName="menus" TagPrefix="officeportal" %>
<%@ Register Src="~/UserControl/testUrl.ascx" TagName="testurl" TagPrefix="user" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="LorriLia" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <LorriLia:OCScriptManager ID="ScriptManager1" runat="server"></LorriLia:OCScriptManager>
    <officeportal:menus id="menuup" runat="server"></officeportal:menus>
    <div width="100%" class="topgap">
        <asp:Label ID="lblErrorMsg" runat="server" ForeColor="Red" Visible="false"></asp:Label>
        <table border="0" cellspacing="2" cellpadding="2" class="boxBorder">
            <tr>
                <td class="gray11">
                    <asp:Localize runat="server" id="loc21" Text="Group"></asp:Localize>
                    :
                </td>
                <td>
                    <asp:Label ID="lblGroupName" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="gray11">
                    <asp:Localize runat="server" id="loc22" Text="Bookmark Title"></asp:Localize>
                    :
                </td>
                <td class="light1-m1">
                    <input id="txtBookmarkTitle" type="text" size="60" maxlength="125" runat="server" />
                    <asp:RequiredFieldValidator ID="valTxtBookmarkTitleReq" runat="server" 
                        ControlToValidate="txtBookmarkTitle" Display="Dynamic" EnableClientScript="False"></asp:RequiredFieldValidator>
                </td>
            </tr>
            <tr>
                <td class="gray11">
                    <asp:Localize runat="server" id="loc23" Text="Bookmark Description"></asp:Localize>
                    : <span class="clear-s3">
                        <br />
                        (<asp:Localize runat="server" id="loc24" Text="Up to"></asp:Localize>
                        <%=bookmarkMessageLimit%>
                        <br />
                        <asp:Localize runat="server" id="loc25" Text="characters"></asp:Localize>
                        )</span>
                </td>
                <td class="light1-m1">
                    <textarea id="txtBookmarkDescr" cols="62" rows="3" runat="server"></textarea>
                    <asp:CustomValidator ID="valTxtBookmarkDescrCust" runat="server" ControlToValidate="txtBookmarkDescr" Display="Dynamic" onservervalidate="sLenMessage" 
                        ></asp:CustomValidator>
                </td>
            </tr>
            <tr>
                <td class="gray11">
                    <asp:Localize runat="server" id="loc26" Text="Bookmark Url"></asp:Localize>
                    :
                </td>
                <td class="light1-m1">
                    <asp:TextBox ID="txtBookmarkUrl" runat="server" Columns="50" MaxLength="2048"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="valInpBookmarkUrlReq" runat="server" 
                        ControlToValidate="txtBookmarkUrl" Display="Dynamic" EnableClientScript="False"></asp:RequiredFieldValidator>
                    <user:testurl runat="server" ID="testUrlLink"></user:testurl>
                </td>
            </tr>
            <tr>
                <td class="gray11">
                    <asp:Localize runat="server" id="loc27" Text="Bookmark Category"></asp:Localize>
                    :
                </td>
                <td class="light1-m1">
                    <asp:RadioButton ID="radExisting" runat="server" Text="Existing" Checked="True" 
                        GroupName="radCat" />
                    &nbsp;
                    <asp:DropDownList ID="selCategory" runat="server">
                    </asp:DropDownList>
                    <br />
                    <asp:RadioButton ID="radNew" runat="server" Text="New" GroupName="radCat" />
                    &nbsp;
                    <input type="text" id="newCategoryName" maxlength="200" runat="server" size="20" />
                    <asp:Label ID="labErrorValidator" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
        </table>
        <table>
            <tr>
                <td>
                    <LorriLia:OcSmallButton runat="server" ID="btnSend" EnableViewState="False" 
                    Icon-PrimaryIconUrl="~/images/icons/Small/Send.gif" 
                    Text="Save" 
                        AlternateText="Send"></LorriLia:OcSmallButton>
                    <LorriLia:OcSmallButton runat="server" ID="hypCancel" 
                    Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" EnableViewState="False" AutoPostBack="False" 
                    OnClientClicking="transferWindow" Text="Cancel" 
                        AlternateText="Cancel"></LorriLia:OcSmallButton>
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
