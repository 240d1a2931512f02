<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="selectdock.aspx.cs" Inherits="LorriLia.OfficePortal.HomePage.SelectDock" EnableEventValidation="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/officeportal/homepage/menus.ascx" TagName="menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <style>
        table.tblDockDetails {
            border: 1px solid #CCC;
            width: 250px;
            border-top-left-radius: 4px;
            border-top-right-radius: 4px;
            min-width: 300px;
        }

            table.tblDockDetails th {
                background-color: #CCC;
                color: #333;
                padding: 8px 0;
                font-size: large;
                font-weight: normal;
                padding-left: 4px;
                padding-right: 4px;
                white-space: nowrap;
            }

            table.tblDockDetails tr:nth-child(2) td {
                height: 100px;
                padding: 0 8px;
            }

            table.tblDockDetails tr:nth-child(3) td {
                background-color: #eee;
                color: #333;
                padding: 8px 4px;
            }

            table.tblDockDetails tr:nth-child(3) td {
                padding: 12px 8px;
            }

                table.tblDockDetails tr:nth-child(3) td div:nth-child(1) {
                    font-weight: 500;
                }

                table.tblDockDetails tr:nth-child(3) td div:nth-child(2) {
                    border: 1px solid #CCC;
                    padding: 4px;
                    border-radius: 4px
                }

        td {
            text-align: center;
        }
    </style>
</head>
<body runat="server" id="Body">
    <form id="form" runat="server">
        <uc1:menus ID="menuup" runat="server" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <fieldset class="stickyBar">
            <div>
                <div class="d-inline-block">
                    <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                        <ContentTemplate>
                            <i class="icon-oc-arrow-back"></i>
                        </ContentTemplate>
                    </oc:OcButton>
                    <div class="d-inline-block oc-header p-t-2">
                        Select New Item
                    </div>
                </div>
            </div>
        </fieldset>
        <div class="topgap">
            <div class="m-t-16">
                <telerik:RadToolBar ID="toolBar" runat="server" Orientation="Horizontal" EnableRoundedCorners="true" EnableShadows="true" CssClass="toolBar">
                    <Items>
                        <telerik:RadToolBarButton>
                            <ItemTemplate>
                                <asp:Label runat="server" Text="Label">Filter:&nbsp;&nbsp;</asp:Label>
                            </ItemTemplate>
                        </telerik:RadToolBarButton>
                        <telerik:RadToolBarButton Text="All Items" CheckOnClick="true" Checked="true" Group="Align" />
                        <telerik:RadToolBarButton Text="General" CheckOnClick="true" Group="Align" />
                        <telerik:RadToolBarButton Text="Desktop" CheckOnClick="true" Group="Align" />
                        <telerik:RadToolBarButton Text="CRM" CheckOnClick="true" Group="Align" />
                        <telerik:RadToolBarButton Text="HRM" CheckOnClick="true" Group="Align" />
                        <telerik:RadToolBarButton Text="Issue Tracker" CheckOnClick="true" Group="Align" />
                        <telerik:RadToolBarButton Text="Search" CssClass="p-l-96">
                            <ItemTemplate>
                                <telerik:RadAutoCompleteBox ID="radSearch" runat="server" EmptyMessage="Please type here to search"
                                    DataTextField="title" DataValueField="id" Width="350px" DropDownAutoWidth="true"
                                    TextSettings-SelectionMode="Single" OnEntryAdded="SearchSettings_EntryAdded">
                                </telerik:RadAutoCompleteBox>
                            </ItemTemplate>
                        </telerik:RadToolBarButton>
                    </Items>
                </telerik:RadToolBar>
            </div>
            <div class="m-t-32">
                <asp:Repeater ID="repCategory" runat="server">
                    <ItemTemplate>
                        <div style="font-size: x-large; margin: 24px 0; color: lightgray">
                            <asp:Literal ID="litCategory" runat="server"></asp:Literal>
                        </div>

                        <asp:DataList ID="dlDocks" runat="server" RepeatColumns="3" RepeatLayout="Table" RepeatDirection="Horizontal" CellSpacing="24" CellPadding="16">
                            <ItemTemplate>
                                <div style="margin: 0 24px 24px 24px">
                                    <table class="tblDockDetails">
                                        <tr>
                                            <th>
                                                <%# Eval("Title") %>
                                            </th>
                                        </tr>
                                        <tr>
                                            <td>
                                                <%# Eval("HelpText") %>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <div>
                                                    <div class="f-left m-l-8 m-t-4">
                                                        Category: <b><%# Eval("Category") %></b>
                                                    </div>
                                                    <div id="divBtnAdd" runat="server" class="f-right">
                                                        <a id="hypAdd" runat="server" href='<%# GetUrl(Eval("DockControlId")) %>' visible='<%# IsAddBtnVisible(Eval("DockControlId")) %>'>
                                                            <i class="icon-oc-add"></i>
                                                            Add
                                                        </a>
                                                    </div>
                                                    <div style="clear: both" />
                                                </div>
                                            </td>
                                        </tr>
                                    </table>
                                    <div class="f-small f-right ocHighlight">
                                        <%# DockFooterMsg(Eval("DockControlId")) %>&nbsp;
                                    </div>
                                    <div class="clear" />
                                </div>
                            </ItemTemplate>
                        </asp:DataList>
                    </ItemTemplate>
                </asp:Repeater>
            </div>
            <div>
                <asp:LinkButton ID="btnCancel" runat="server" alternatetext="" EnableViewState="false" Text="Cancel" CssClass="cancel-link"></asp:LinkButton>
            </div>
        </div>
    </form>
</body>
</html>
