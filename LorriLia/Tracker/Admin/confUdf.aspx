<%@ Page language="c#" AutoEventWireup="false" ValidateRequest="false"
    Inherits="LorriLia.Tracker.Admin.ConfUdf" CodeBehind="confUdf.aspx.cs"
    EnableSessionState="True" EnableEventValidation="false" CompilationMode="Auto"
%>

<%@ Register TagPrefix="OC" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="OC" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="OC" TagName="menus" Src="~/tracker/admin/Menus.ascx" %>
<%@ Register TagPrefix="ButtonBar" TagName="ButtonBar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register Src="~/UserControl/GuardWarning.ascx" TagName="guardwarning" TagPrefix="LorriLia" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="notify" TagPrefix="LorriLia" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <OC:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true"></OC:ZenreNoResource>
    <OC:OCScriptManager ID="ScriptManager1" runat="server"></OC:OCScriptManager>

    <script language="javascript" type="text/javascript">
        function displayUdfPopup(url) {
            prop = 'toolbar=0,location=0,scrollbars=1,width=850,height=500,left=300,top=200,resizable=yes';
            windowOpen(url, 'tracker', prop).focus();
        }
    </script>

    <OC:menus ID="menuup" runat="server" />
   <OC:OCCodeBlock runat="server">
       <fieldset class="stickyBar">
            <div>
                <div class="d-inline-block">
                    <OC:OcButton id="btnBack" ToolTip = "Back to List" CssClass="ocTransparentButton" runat="server" ButtonType="StandardButton" >
                        <ContentTemplate>
                            <i class="icon-oc-arrow-back"></i>
                        </ContentTemplate>
                    </OC:OcButton>
                    <div class="d-inline-block oc-header p-t-2">
                        <asp:Localize ID="loc1" runat="server" Text="Binder: "></asp:Localize>
                    <%:projName%>
                    </div>
                </div>
                <div class="d-inline-block f-right">
                    <OC:OcButton id="btnContinue" AlternateText="Continue to next screen" EnableViewState="false" runat="server" CommandName="Continue" ButtonType="SkinnedButton">
                        <ContentTemplate>
                            <i class="icon-oc-next buttonIcon"></i>Next&nbsp;
                        </ContentTemplate>
                    </OC:OcButton>
                    <OC:OcButton id="hypNew" AlternateText="Add a new user-defined field" Primary="true" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" runat="server" ButtonType="SkinnedButton">
                        <ContentTemplate>
                            <i class="icon-oc-add buttonIcon"></i>Add New&nbsp;
                        </ContentTemplate>
                    </OC:OcButton>
                    
                </div>
            </div>
        </fieldset>
    <table class="topgap" border="0">
        <tr>
            <td>
                <label id="loc2" class="screen-description" runat="server">This screen enables you to design your binder template with your choice of user-defined fields, list order, and list type (edit box or list box). These fields describe the project and should be carefully planned to suit your needs.</label>
            </td>
        </tr>
        <tr>
               <td>
             <LorriLia:guardwarning ID="free" runat="server" />
               </td>
           </tr>
        <tr>
            <td>
                <table style="width: 100%;padding: 10px 0px;" border="0" cellspacing="2" cellpadding="2" class="">
                    <tr>
                        <td>
                            <OC:OCGrid id="grdFields" runat="server" CssClass="ocGrid">
                                <MasterTableView>
                                    <Columns>
                                        <OC:OCGridBoundColumn DataField="id" Visible="False"></OC:OCGridBoundColumn>
                                        <OC:OCGridBoundColumn DataField="index" HeaderText="Internal Name"></OC:OCGridBoundColumn>
                                        <OC:OCGridBoundColumn DataField="name" HeaderText="Display Name"></OC:OCGridBoundColumn>
                                        <OC:OCGridBoundColumn DataField="type" HeaderText="Field Type"></OC:OCGridBoundColumn>
                                        <telerik:GridTemplateColumn HeaderStyle-HorizontalAlign="Center" HeaderText="Administrator Edit?">
                                            <ItemTemplate>
                                                <center>
                                                    <div id="divisAdminEdit" runat="server">
                                                        <%#GetAdminEditIcon(Eval("isAdminEdit"))%>
                                                    </div>                                            
                                                    <input type="hidden" id="isAdminEdit" runat="server" value='<%#Eval("isAdminEdit")%>' />
                                                </center>
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                        <telerik:GridTemplateColumn HeaderStyle-HorizontalAlign="Center" HeaderText="Mandatory">
                                            <ItemTemplate>
                                                <center>
                                                    <div id="divisMandatory" runat="server">
                                                        <%#GetMandatoryIcon(Eval("isMandatory"))%>
                                                    </div>                                            
                                                    <input type="hidden" id="isMandatory" runat="server" value='<%#Eval("isMandatory")%>' />
                                                </center>
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                        <telerik:GridTemplateColumn HeaderText="Actions">
                                            <ItemTemplate>
                                                <asp:HyperLink ID="hypEdit" runat="server" ToolTip="Edit Udf Parameters" NavigateUrl='<%#getAddEditUrl("Edit", Eval("id"), Eval("index"), Eval("type"), Eval("name"),Eval("isAdminEdit"),Eval("isMandatory"))%>'
                                                    Visible='<%#!visibleIsNew(Eval("isNew"))%>'>
                                                    </asp:HyperLink>
                                                <asp:HyperLink ID="hypConfigure" runat="server" ToolTip="Configure List Values" Visible='<%#visibleIsList(Eval("type"))%>' NavigateUrl='<%#getNavigateUrl(Eval("id"),Eval("name"))%>' >
                                                 </asp:HyperLink>
                                                <asp:LinkButton runat="server" ID="btnDelete" ToolTip="Remove this field" CommandName="Delete" CommandArgument='<%#Eval("id") %>'></asp:LinkButton>
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                    </Columns>
                                </MasterTableView>
                                <HeaderStyle />
                            </OC:OCGrid>
                        </td>
                    </tr>
                    
                </table>
            </td>
        </tr>
    </table>
       </OC:OCCodeBlock>
    </form>
</body>
</html>
