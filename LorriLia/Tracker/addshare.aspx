<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="AddShare.aspx.cs" Inherits="LorriLia.Tracker.AddShare" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/tracker/Menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="form1" runat="server">
    <uc1:Menus ID="menuup" runat="server" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <div class="topgap">
        <strong>
            <asp:Localize ID="locCat" runat="server" Text="Binder"></asp:Localize>
            &nbsp; : &nbsp;
            <asp:Localize ID="locBinder" runat="server"></asp:Localize>
        </strong>
        <asp:Repeater ID="repFeature" runat="server">
            <HeaderTemplate>
                <ul style="padding: 2px 5px;margin-top:2px; list-style-type: none; width: 60%">
            </HeaderTemplate>
            <ItemTemplate>
                <li id="lstCat" runat="server" style="padding: 2px;"><strong>
                    <asp:Literal ID="litCategory" runat="server"></asp:Literal></strong>
                    <asp:Repeater ID="repCat" runat="server">
                        <HeaderTemplate>
                            <ul style="list-style-type: circle; list-style-position: inside; padding: 4px 10px;">
                        </HeaderTemplate>
                        <ItemTemplate>
                            <li style="padding: 3px;">
                                <asp:HyperLink ID="hypFeature" runat="server"></asp:HyperLink>
                            </li>
                        </ItemTemplate>
                        <FooterTemplate>
                            </ul>
                        </FooterTemplate>
                    </asp:Repeater>
                </li>
                <asp:Repeater ID="repNoCat" runat="server">
                    <ItemTemplate>
                        <li style="padding: 4px;list-style-type: circle; list-style-position: inside;">
                            <asp:HyperLink ID="hypFeature" runat="server"></asp:HyperLink>
                        </li>
                    </ItemTemplate>
                </asp:Repeater>
            </ItemTemplate>
            <FooterTemplate>
                </ul>
            </FooterTemplate>
        </asp:Repeater>
    </div>
    </form>
</body>
</html>
