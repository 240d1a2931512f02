<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TaskProperties.aspx.cs" Inherits="LorriLia.Desktop.Task.Admin.TaskProperties" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/Desktop/Task/Admin/menus.ascx" TagPrefix="uc1" TagName="menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc1" TagName="Buttonbar" %>
<%@ Register Src="~/UserControl/Toast.ascx" TagPrefix="uc1" TagName="Toast" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <style>
        .removeTextDecoration {
            text-decoration: none;
        }
    </style>
</head>
<body id="Body" runat="server">
    <telerik:RadScriptBlock ID="RadScriptBlock1" runat="server">
        <script type="text/javascript">          
            function displayAttributesPopUp(url, height, width, title) {
                var oWnd = $find('<%= radAttributes.ClientID %>');
                oWnd.setUrl(url);
                oWnd.show();
            }
            function displayPopUp(url, height, width, title) {
                var oWnd = $find('<%= RadConfigwindow.ClientID %>');
                oWnd.setUrl(url);
                oWnd.show();
            }


        </script>
    </telerik:RadScriptBlock>
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="radScriptManager" runat="server"></telerik:RadScriptManager>

         <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server">
            <AjaxSettings>
                <telerik:AjaxSetting AjaxControlID="grdProperties">
                    <UpdatedControls>
                        <telerik:AjaxUpdatedControl ControlID="grdProperties" LoadingPanelID="RadAjaxLoadingPanel1" />
                    </UpdatedControls>
                </telerik:AjaxSetting>
                <telerik:AjaxSetting AjaxControlID="chkMandatory">
                    <UpdatedControls>
                        <telerik:AjaxUpdatedControl ControlID="toast" LoadingPanelID="RadAjaxLoadingPanel1" />
                    </UpdatedControls>
                </telerik:AjaxSetting>
                <telerik:AjaxSetting AjaxControlID="chkVisible">
                    <UpdatedControls>
                        <telerik:AjaxUpdatedControl ControlID="toast" LoadingPanelID="RadAjaxLoadingPanel1" />
                    </UpdatedControls>
                </telerik:AjaxSetting>
            </AjaxSettings>
        </telerik:RadAjaxManager>
        <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" Transparency="25" BackgroundPosition="Center"></telerik:RadAjaxLoadingPanel>
        <uc1:Toast ID="toast" runat="server" Text="The information is saved" />
        <uc1:menus ID="menuup" runat="server" />

        <fieldset class="stickyBar">
            <div class="d-inline-block">
                <oc:OcButton ID="btnBack" runat="server" ButtonType="StandardButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                    <ContentTemplate>
                        <i class="icon-oc-arrow-back"></i>
                    </ContentTemplate>
                </oc:OcButton>
                <div class="d-inline-block oc-header p-t-2">
                    Field Settings
                </div>
            </div>
        </fieldset>

        <div class="topgap">
            <oc:OCGrid ID="grdProperties" runat="server" Width="50%" CssClass="ocGrid">
                <HeaderStyle />
                <MasterTableView>
                    <Columns>
                        <oc:OCGridTemplateColumn HeaderText="Attribute Name">
                            <ItemTemplate>
                                <asp:Label ID="lblFieldName" runat="server"></asp:Label>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Visible">
                            <ItemTemplate>
                                <left>
                                    <telerik:RadCheckBox ID="chkVisible" runat="server"
                                        Checked='<%# Convert.ToBoolean(Eval("Visible")) %>'
                                        Enabled='<%# !Convert.ToBoolean(Eval("Mandatory")) %>'
                                        Value='<%# Convert.ToString(Eval("PropertyName"), System.Globalization.CultureInfo.CurrentCulture) %>'
                                        OnCheckedChanged="chkVisible_CheckedChanged" />

                                       
                                 </left>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Required?">
                            <ItemTemplate>
                                <left>
                                    <telerik:RadCheckBox ID="chkMandatory" runat="server"
                                        Checked='<%# Convert.ToBoolean(Eval("Mandatory")) %>'
                                        Value='<%# Convert.ToString(Eval("PropertyName"), System.Globalization.CultureInfo.CurrentCulture) %>'
                                        OnCheckedChanged="chkMandatory_CheckedChanged" />

                                      
                                 </left>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Actions" HeaderStyle-HorizontalAlign="Justify">
                            <ItemTemplate>
                                <asp:HyperLink ID="hypEdit" runat="server" Visible="false" CssClass="removeTextDecoration"> 
                                     <i class="icon-oc-edit HyperLinkIcon"></i>
                                </asp:HyperLink>
                                <asp:HyperLink ID="hypSetup" runat="server" CssClass="removeTextDecoration">
                                     <i class="icon-oc-setup-2 HyperLinkIcon"></i>
                                </asp:HyperLink>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </oc:OCGrid>
            <div>
                <telerik:RadWindow ID="RadConfigwindow" runat="server" Behaviors="Close, Move" Width="550px" Height="500px" Modal="true" Title="Configure Properties" VisibleStatusbar="false"></telerik:RadWindow>
                <telerik:RadWindow ID="radAttributes" runat="server" Behaviors="Close, Move" Width="400px" Height="300px" Modal="true" Title="Edit Properties" VisibleStatusbar="false"></telerik:RadWindow>
            </div>
        </div>
    </form>
</body>
</html>
