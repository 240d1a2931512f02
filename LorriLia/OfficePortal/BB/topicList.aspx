<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="topicList.aspx.cs" Inherits="LorriLia.OfficePortal.BB.TopicList" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/officeportal/bb/Menus.ascx" TagPrefix="uc1" TagName="Menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc2" TagName="Buttonbar" %>
<%@ Register Src="~/officeportal/bb/topicsFrom.ascx" TagPrefix="uc3" TagName="TopicsFrom" %>
<%@ Register Src="~/UserControl/notfound.ascx" TagPrefix="uc4" TagName="notfound" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title>
    <style type="text/css">
        .ocGrid .rgRow>td, .ocGrid .rgAltRow>td{
            padding-left: 8px !important;
        }
    </style>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc1:Menus ID="menuup" runat="server" />
        <fieldset class="stickyBar">
            <div>
                <div class="d-inline-block">
                    <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                        <ContentTemplate>
                            <i class="icon-oc-arrow-back"></i>
                        </ContentTemplate>
                    </oc:OcButton>
                    <div class="d-inline-block oc-header p-t-2">
                        Forum: Topic
                    </div>
                </div>
                <div class="d-inline-block f-right">
                    <oc:OcButton ID="btnNewTopic" runat="server" Primary="true" ToolTip="Add New Topic" ButtonType="StandardButton">
                        <ContentTemplate>
                        	<i class="icon-oc-add buttonIcon"></i>New Topic&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </div>
            </div>
        </fieldset>
        <table class="topgap">
            <tr>
                <td>
                    <table class="p-b-8 w-100">
                        <tr>
                            <td>
                                <fieldset class="viewForm">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Localize ID="loc22" runat="server" Text="Forum:" />
                                            </td>
                                            <td>
                                                <asp:Literal ID="litForumName" runat="server" />
                                                <asp:HyperLink ID="hypEditText" runat="server" />
                                                <asp:LinkButton ID="lbRemoveForum" runat="server" ToolTip="Delete this forum" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Localize ID="Localize1" runat="server" Text="Description:" />
                                            </td>
                                            <td style="max-width: none">
                                                <asp:Literal ID="litForumDescription" runat="server" />
                                            </td>
                                        </tr>
                                    </table>
                                </fieldset>
                                <div class="f-right p-t-8">
                                    <asp:Label ID="lblTopicFrom" runat="server">Show Topics From:&nbsp</asp:Label>
                                    <uc3:TopicsFrom ID="tpcdt" runat="server" />
                                </div>
                                <div class="clear:both"></div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="errMsg" runat="server" />
                            </td>
                        </tr>
                    </table>

                    <uc4:notfound ID="notFound" runat="server" ShowButton="true" ShowLabel="false" ButtonToolTip="Add New Forum Topic" ButtonText="New Topic" />
                    <table width="100%" border="0" cellspacing="0" cellpadding="0">
                        <tr>
                            <td>
                                <oc:OCGrid ID="grdTopicsList" runat="server" AutoGenerateColumns="false" CssClass="ocGrid">
                                    <MasterTableView>
                                        <Columns>
                                            <oc:OCGridBoundColumn Visible="false" DataField="topicId" />
                                            <telerik:GridTemplateColumn>
                                                <ItemTemplate>
                                                    <asp:HyperLink ID="hypTopicName" runat="server" CssClass="hLink" NavigateUrl='<%# getTopic(Eval("topicId")) %>' Text='<%# getHighlighted(Eval("topicName"), searchFor) %>' />
                                                    <span id="lblNew" runat="server" visible="false" class="oc-new">New!</span>
                                                </ItemTemplate>
                                            </telerik:GridTemplateColumn>
                                            <telerik:GridTemplateColumn>
                                                <ItemTemplate>
                                                    <%#: Eval("lastName") + ", " + Eval("firstName") %>
                                                </ItemTemplate>
                                            </telerik:GridTemplateColumn>
                                            <telerik:GridTemplateColumn>
                                                <ItemTemplate>
                                                    <%# Eval("numberOfReplies") %>
                                                </ItemTemplate>
                                            </telerik:GridTemplateColumn>
                                            <telerik:GridTemplateColumn HeaderStyle-Width="300px">
                                                <ItemTemplate>
                                                    <%# lastPostText(Eval("lastPostedTimestamp")) %>
                                                </ItemTemplate>
                                            </telerik:GridTemplateColumn>
                                        </Columns>
                                    </MasterTableView>
                                </oc:OCGrid>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
