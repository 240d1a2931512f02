<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="confirmDelete.aspx.cs" Inherits="LorriLia.Desktop.DocMgmt.ConfirmDelete" ValidateRequestMode="Disabled" %>

<%@ Register TagPrefix="uc1" TagName="Menus" Src="~/Desktop/DocMgmt/Menus.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="uc1" TagName="diskSpaceBox" Src="~/Desktop/DocMgmt/diskSpaceBox.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server" /> 

        <uc1:Menus ID="menuup" runat="server" />

        <table class="topgap w-auto">
            <tr>
                <td class="screen-description">
                    <asp:Label ID="lblTitle" runat="server" />:
                </td>
            </tr>
            <tr>
                <td class="p-t-12">
                    <oc:OCGrid ID="grdStatus" runat="server">
                        <MasterTableView>
                            <Columns>
                                <telerik:GridTemplateColumn>
                                    <ItemTemplate>
                                        <div id="divError" runat="server">
                                            <%# GetIcon(Eval("errorId")) %>
                                        </div>
                                    </ItemTemplate>
                                </telerik:GridTemplateColumn>
                                <telerik:GridTemplateColumn>
                                    <ItemTemplate>
                                        <%# GetType(Eval("docId"), Eval("folderId")) %>
                                    </ItemTemplate>
                                </telerik:GridTemplateColumn>
                                <telerik:GridTemplateColumn>
                                    <ItemTemplate>
                                        <%# Eval("virtualPath") %>
                                    </ItemTemplate>
                                </telerik:GridTemplateColumn>
                                <telerik:GridTemplateColumn>
                                    <ItemTemplate>
                                        <%# Eval("rev") %>
                                    </ItemTemplate>
                                </telerik:GridTemplateColumn>
                                <telerik:GridTemplateColumn>
                                    <ItemTemplate>
                                        <asp:Label ID="Label1" runat="server" ForeColor='<%# GetForeColor(Eval("errorId")) %>' Text='<%# Eval("comments") %>' />
                                    </ItemTemplate>
                                </telerik:GridTemplateColumn>
                            </Columns>
                        </MasterTableView>
                    </oc:OCGrid>
                </td>
            </tr>
            <tr>
                <td class="p-t-24">
                    <oc:OcButton ID="btnContinue" runat="server" CommandName="Continue" EnableViewState="false" alternatetext="delete the choosen files or folders" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-delete buttonIcon"></i>Delete&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                    
                    <asp:LinkButton ID="hypCancel" runat="server" CommandName="Cancel" EnableViewState="false" alternatetext="Return to the Previous Screen" Text="Cancel" CssClass="cancel-link" />
                    <oc:OcButton ID="btnDone" runat="server" CommandName="Done" EnableViewState="false" alternatetext="Return to the Previous Screen" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-done buttonIcon"></i>Done&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </td>
            </tr>
            <tr>
                <td class="p-t-24">
                    <uc1:diskSpaceBox ID="dsBar" runat="server" />
                </td>
            </tr>
            
        </table>
    </form>
</body>
</html>
