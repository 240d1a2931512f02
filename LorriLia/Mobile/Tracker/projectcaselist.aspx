<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="projectcaselist.aspx.cs" Inherits="LorriLia.Mobile.Tracker.ProjectCaseList" EnableViewStateMac="true" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/Mobile/header.ascx" TagPrefix="uc" TagName="Header" %>
<%@ Register Src="~/Mobile/headpart.ascx" TagPrefix="uc" TagName="HeadPart" %>
<%@ Register Src="~/Mobile/logout.ascx" TagPrefix="uc" TagName="Logout" %>
<%@ Register Src="~/Mobile/footer.ascx" TagPrefix="uc" TagName="Footer" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml" id="no-fouc">
<style>
    .ui-collapsible-content.ui-body-inherit {
        padding: 0px;
    }
</style>
<uc:Header runat="server" />
<body>
<form id="form1" runat="server">
    <oc:OCScriptManager runat="server" />
    <div data-role="page">
        <uc:HeadPart ID="headPart" runat="server" />

        <div id="content" data-role="content">
            <div data-role="collapsible" data-mini="true">
                <h4>Filter And Search</h4>
                <div class="nd2-card" style="margin-top: 5px; padding: 15px 20px">
                    <ul data-role="listview">
                        <li data-role="fieldcontain" class="editdefault">
                            <div style="margin: 5px 0 0 5px; padding-left: 8px">
                                <label for="ddlFilter">Filter:</label>
                                <asp:DropDownList ID="ddlFilter" runat="server" CssClass="freeform" data-inline="true" data-mini="true" AutoPostBack="true" />
                            </div>
                        </li>
                        <li data-role="fieldcontain" data-type="horizontal">
                            <div class="ui-block-a" style="float: left; padding-left: 8px">
                                <asp:TextBox ID="txtSerach" runat="server" placeholder="Search" />
                            </div>
                            <div style="float: right; padding-right: 20px">
                                <button type="button" id="btnGo" runat="server" autopostback="false" style="padding: 5px" data-inline="true" data-shadow="false">
                                    <i class="zmdi zmdi-search"></i>
                                </button>
                                &nbsp;
                                <button type="button" id="btnCancel" runat="server" autopostback="false" style="padding: 5px" data-inline="true" data-iconpos="notext" data-shadow="false">
                                    <i class="zmdi zmdi-close"></i>
                                </button>
                            </div>
                        </li>
                    </ul>
                </div>
            </div>
            <div id="listcontent">
                <ul data-role="listview" data-inset="true">
                    <asp:Repeater ID="rptCases" runat="server">
                        <HeaderTemplate>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <li
                                class="list-divider">
                                <asp:LinkButton ID="lnkDetail" runat="server" Style="padding-left: 0">
                                    <div
                                        style="text-overflow: ellipsis; overflow: hidden; white-space: nowrap;">
                                        <asp:Label ID="lblSNo" runat="server" />:
                                        <asp:Label ID="lblCase" runat="server" Style="float: none !important;" CssClass="value" />
                                    </div>
                                    <div
                                        style="font-size: small; color: #AAA; margin-left: 5px">
                                        <asp:Label ID="lblExtraInfo" runat="server" />
                                    </div>
                                </asp:LinkButton>
                            </li>
                        </ItemTemplate>
                        <FooterTemplate>
                            <li id="liFooter" runat="server" data-role="fieldcontain">
                                <span
                                    class="center">
                                    <asp:LinkButton ID="lnkMoreItems" runat="server" data-role="button" BackColor="#CCCFC9" OnCommand="lnkBtn_Command">
                                        Load 20 more items...
                                    </asp:LinkButton>
                                </span>
                            </li>
                        </FooterTemplate>
                    </asp:Repeater>
                </ul>
                <asp:Literal ID="litNoData" runat="server" Text="No Issues Available" Visible="false" />
            </div>
        </div>
        <span style="visibility: hidden">
            <asp:Label ID="binderName" runat="server" />
        </span>
        <uc:Logout runat="server" />
        <uc:Footer runat="server" />
    </div>
</form>
</body>
</html>
