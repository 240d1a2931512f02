<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="searchResults.aspx.cs" Inherits="LorriLia.Desktop.Member.searchResults" %>
<%@ Register TagPrefix="uc" TagName="TitleBar" Src="~/general/titleBar.ascx" %>
<%@ Register TagPrefix="uc" TagName="NotFound" Src="~/UserControl/notfound.ascx" %>
<%@ Register TagPrefix="uc" TagName="Menus" Src="~/desktop/member/Menus.ascx" %>
<%@ Register TagPrefix="uc" TagName="ButtonBar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="occ" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc:Menus ID="menuup" runat="server" />
    <table class="topgap">
        <tr>
            <td align="right">
                &nbsp;
            </td>
        </tr>
        <tr>
            <td>
                <oc:OCGrid ID="grdSearchResultList" runat="server">
                    <MasterTableView>
                        <Columns>
                            <telerik:GridTemplateColumn>
                                <ItemTemplate>
                                    <%# Server.HtmlEncode(Eval("lastName") + ", " + Eval("firstName")) %>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                            <oc:OCGridBoundColumn Visible="true" DataField="preferredPhoneNumber" />
                            <oc:OCGridBoundColumn Visible="true" DataField="EmailAddress" />
                            <telerik:GridTemplateColumn>
                                <ItemTemplate>
                                    <asp:HyperLink ID="hypGo" runat="server" Text="Go" NavigateUrl='<%# getGroupListUrl(Eval("GroupId"), Eval("userId"), Eval("GroupType")) %>' /><%# Server.HtmlEncode(Convert.ToString(Eval("GroupName"))) %>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                        </Columns>
                    </MasterTableView>
                </oc:OCGrid>
                <uc:NotFound ID="notFound" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif"
                    AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
