<%@ Page Language="C#" AutoEventWireup="false" EnableViewState="false" EnableEventValidation="false" Inherits="LorriLia.CRM.Contacts.Contact" %>

<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/FreeGuardWarning.ascx" TagName="FreeGuardWarning" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/general/photoattach.ascx" TagName="PhotoAttach" TagPrefix="uc1" %>
<%@ Register Src="~/general/metabase/widgets.ascx" TagName="Widgets" TagPrefix="uc1" %>
<%@ Register Src="~/crm/contacts/menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/general/metabase/result.ascx" TagName="Result" TagPrefix="uc1" %>
<%@ Register Src="~/general/metabase/children.ascx" TagName="Children" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/datetimeui1.ascx" TagName="DateTimeUI" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/ToolTip.ascx" TagName="ToolTip" TagPrefix="uc1" %>
<%@ Register Src="~/usercontrol/choiceBar.ascx" TagName="ChoiceBar" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsAjaxClient="true" IsBasicFunctions="true" IsInLineEdit="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
    <uc1:Menus ID="menuup" runat="server" />
<oc:OCScriptBlock ID="RadScriptBlock1" runat="server">
    <asp:HiddenField ID="hdnExtranet" runat="server" />   
    <asp:HiddenField ID="hdnShowPermission" runat="server" />   
    <asp:HiddenField ID="hdnChangePassword" runat="server" />   
    </oc:OCScriptBlock>
    <table class="topgap metaStyleLink">
        <tr>
            <uc1:Notify ID="notifyMsg" runat="server" />
        </tr>
        <tr style="height: 25px">
            <td class="metaHeading" colspan="2">
                <asp:Label ID="lblName" runat="server" />
            </td>
            <td id="tdTools" runat="server" style="padding-right: 140px; float: right;">
                <oc:OCToolBar ID="toolsToolBar" runat="server" OnClientButtonClicking="toolsButtonClicking" EnableViewState="false">
                    <Items>
                        <oc:OCToolBarDropDown Text="Tools">
                            <Buttons>
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/dymo.png" Value="btnDymo" Text="Create Label" Height="30px" ToolTip="Creates Label using Dymo LabelWriter" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/Export.gif" Value="btnExport" Text="Scan QR Code" Height="30px" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/Tracktime.gif" Value="hypTracktime" Text="Track Time" Height="30px" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/Convert.gif" Value="btnConvert" Text="Convert" Height="30px" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/history.gif" Value="btnHistory" Text="History" Height="30px" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/gmap.gif" Value="btnPersonalAddr" Text="Map Personal Address" Height="30px" Target="_blank" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/gmap.gif" Value="btnOtherAddr" Text="Map Other Address" Height="30px" Target="_blank" />
                            </Buttons>
                        </oc:OCToolBarDropDown>
                    </Items>
                </oc:OCToolBar>
                &nbsp;&nbsp;
                <oc:OCToolBar ID="newItemsToolBar" runat="server" OnClientButtonClicking="openNewWinContentTemplate" EnableViewState="false">
                    <Items>
                        <oc:OCToolBarDropDown Text="New">
                            <Buttons>
                                <oc:OCToolBarButton ImageUrl="~/images/leftbar/document_page.png" Value="btnDocument" Text="Document" Height="30px" Visible="false" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/email.gif" Value="btnEmail" Text="Email" Height="30px" Visible="false" />
                                <oc:OCToolBarButton ImageUrl="~/images/icons/Small/event.gif" Value="btnAppointment" Text="Event" Height="30px" Visible="false" />
                                <oc:OCToolBarButton ImageUrl="~/images/leftbar/issue.png" Value="btnIssue" Text="Issue" Height="30px" Visible="false" />
                                <oc:OCToolBarButton ImageUrl="~/images/leftbar/notes.gif" Value="btnNote" Text="Note" Height="30px" Visible="false" />
                                <oc:OCToolBarButton ImageUrl="~/images/buttonbar/roles.gif" Value="btnRelationship" Text="Relationship" Height="30px" Visible="false" />
                                <oc:OCToolBarButton ImageUrl="~/images/leftbar/task.png" Value="btnTask" Text="Task" Height="30px" Visible="false" />
                            </Buttons>
                        </oc:OCToolBarDropDown>
                    </Items>
                </oc:OCToolBar>
                &nbsp;&nbsp;
                <asp:HyperLink ID="btnExcel" runat="server" ToolTip="Export to csv" EnableViewState="false" ImageUrl="~/images/icons/Small/csv.gif" />
                &nbsp;
                <asp:HyperLink ID="hypPrint" runat="server" ToolTip="Print" EnableViewState="false" ImageUrl="~/images/icons/Small/printer.gif" href="#" />
            </td>
        </tr>
    </table>
    <table>
        <tr>
            <td>
                <div style="clear:both; width:910px">
                    <div style="float: left;">
                        <uc1:ChoiceBar ID="tagLinks" runat="server" />
                    </div>
                    <div style="float: right; margin-top: 5px;">
                        <oc:OcEmbeddedImageButton ID="btnPrevious" runat="server" EnableViewState="false" ToolTip="Previous Contact">
                            <Icon PrimaryIconCssClass="rbPrevious" />
                        </oc:OcEmbeddedImageButton>
                        <oc:OcEmbeddedImageButton ID="btnNext" runat="server" EnableViewState="false" ToolTip="Next Contact">
                            <Icon PrimaryIconCssClass="rbNext" />
                        </oc:OcEmbeddedImageButton>
                    </div>
                </div>
            </td>
            <td>
            </td>
        </tr>
        <tr>
            <td class="boxBorder" style="width: 900px; vertical-align:top">
                <table id="tblWidget" runat="server">
                    <tr>
                        <td>
                            &nbsp;
                        </td>
                    </tr>
                    <tr id="rowButtons" runat="server">
                        <td>
                            <oc:OcSmallButton ID="btnBack" runat="server" alternatetext="Back to List" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/back.gif" Text="Back to List" ButtonType="LinkButton" CssClass="showDecoration" />
                            <span style="padding-left: 150px;">&nbsp;</span>
                            <oc:OcSmallButton ID="btnEdit" runat="server" alternatetext="Modify" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Edit.gif" Text="Modify" />
                            <oc:OcSmallButton ID="btnClone" runat="server" alternatetext="Clone" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Copy.gif" Text="Clone" />
                            <oc:OcSmallButton ID="btnDelete" runat="server" alternatetext="Remove this Contact" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/delete.gif" Text="Delete" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <uc1:Widgets ID="main" runat="server" />
                            <oc:OCAjaxLoadingPanel ID="LoadingPanel1" runat="server" Skin="Default" />
                        </td>
                    </tr>
                    <tr>
                        <td style="padding:10px 0 10px 0">
                            <oc:OcSmallButton ID="btnBack1" runat="server" alternatetext="Back to List" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/back.gif" Text="Back to List" ButtonType="LinkButton" CssClass="showDecoration" />
                            <span style="padding-left: 150px;">&nbsp;</span>
                            <oc:OcSmallButton ID="btnEdit1" runat="server" alternatetext="Modify" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Edit.gif" Text="Modify" />
                            <oc:OcSmallButton ID="btnClone1" runat="server" alternatetext="Clone" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Copy.gif" Text="Clone" />
                            <oc:OcSmallButton ID="btnDelete1" runat="server" alternatetext="Remove this Contact" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/delete.gif" Text="Delete" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                    </tr>
                </table>
                <table id="tblChildren" runat="server">
                    <tr>
                        <td colspan="2">
                            &nbsp;
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <uc1:Children ID="children" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            &nbsp;
                        </td>
                    </tr>
                </table>
            </td>
            <td class="contactPhoto" id="tblPhoto" runat="server">
                <table id="tblTags" runat="server" class="metaTags" cellpadding="2" cellspacing="2">
                    <tr>
                        <td style="text-align:right">
                            <uc1:PhotoAttach ID="photoAttachment" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="boxBorder" style="min-width: 115px; border-color: #EEE">
                            <asp:HiddenField ID="hdnSocialNetwork" runat="server" />
                            <asp:Panel ID="panelSocialNetwork" runat="server">
                                <span style="vertical-align: sub;">
                                    <asp:HyperLink ID="hypFacebook" runat="server" Style="background-image: url(../../images/icons/Sprites/facebook.png);" Target="_blank" />
                                    <asp:HyperLink ID="hypTwitter" runat="server" Style="background-image: url(../../images/icons/Sprites/twitter-16.png);" Target="_blank" />
                                    <asp:HyperLink ID="hypLinkedIn" runat="server" Style="background-image: url(../../images/icons/Sprites/linkedin.png);" Target="_blank" />
                                    <asp:HyperLink ID="hypGooglePlus" runat="server" Style="background-image: url(../../images/icons/Sprites/googleplus.png);" Target="_blank" />
                                 </span>
                                <asp:HyperLink ID="hypSocialNetwork" runat="server" Text="Edit" OnClick="openRadWindow('hdnSocialNetwork', 'RadNew', 'Social Networks');" href="#" CssClass="metaRightLink" />
                             </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td class="detailRight">
                            <asp:Label ID="Localize1" runat="server" Text="Tags" CssClass="metaTagsHeading" />
                            <uc1:ToolTip ID="toolTipTag" runat="server" />
                            <asp:HyperLink ID="hypTags" runat="server" NavigateUrl="#" CssClass="metaRightLink" />
                        </td>
                    </tr>
                    <tr>
                        <td id="cellTagValues" runat="server">
                        </td>
                    </tr>
                    <tr>
                        <td class="detailRight">                            
                            <asp:HiddenField ID="hdnCallList" runat="server" />
                            <asp:Panel ID="panelCallList" runat="server">
                            <asp:Label ID="Localize2" runat="server" Text="Call List" CssClass="metaTagsHeading" />
                            <uc1:ToolTip ID="callListTag" runat="server" />
                            <asp:HyperLink ID="hypCallListSet" runat="server" Text="Set" NavigateUrl="#" CssClass="metaRightLink" OnClick="openRadWindow('hdnCallList', 'RadNew', 'Set Call List');" />
                                </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Literal ID="litDailyCallNext" runat="server" />
                        </td>
                    </tr>
                    <tr id="rowExtranet" runat="server">
                        <td class="detailRight">
                            <asp:Panel ID="panelExtranet" runat="server">
                            <asp:Label ID="Localize3" runat="server" Text="Extranet" CssClass="metaTagsHeading" />
                            <uc1:ToolTip ID="extranetTag" runat="server" />
                            <asp:HyperLink ID="hypExtranetEnable" runat="server" Text="Enable" NavigateUrl="#" CssClass="metaRightLink" OnClick="openRadWindow('hdnExtranet', 'RadNew', 'Enable Extranet');" />
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Panel ID="panelExtranetLinks" runat="server">
                            <div>
                            <asp:Literal ID="litExtranetDisabled" runat="server" Text="Extranet is Disabled" />
                            <asp:HyperLink ID="hypExtranetDisable" runat="server" Text="Disable Extranet" NavigateUrl="#" OnClick="openRadWindow('hdnExtranet', 'RadNew', 'Disable Extranet');" CssClass="metaLeftLink" />
                            </div>
                            <div>
                            <asp:HyperLink ID="hypShowPermission" runat="server" Text="Show Permission" NavigateUrl="#" OnClick="openRadWindow('hdnShowPermission', 'RadNew', 'Show Permission');" CssClass="metaLeftLink" />                               
                            </div>
                             <div>
                            <asp:HyperLink ID="hypChangePassword" runat="server" Text="Change Password" NavigateUrl="#" OnClick="openRadWindow('hdnChangePassword', 'RadNew', 'Change Password');" CssClass="metaLeftLink" />                               
                            </div>
                            </asp:Panel>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <oc:OCWindowManager runat="server" VisibleStatusbar="false" RestrictionZoneID="NavigateUrlZone">
        <Windows>
            <oc:OCWindow ID="ToolsWindow" runat="server" Modal="true" Behaviors="Close, Move" Width="550px" Height="400px">
                <ContentTemplate>
                <uc1:Result ID="history" runat="server" />
            </ContentTemplate>
            </oc:OCWindow>
            <oc:OCWindow ID="RadNew" runat="server" Modal="true" Behaviors="Close, Move" Width="650px" Height="400px" OnClientClose="RadWindowClose" />
        </Windows>
    </oc:OCWindowManager>
    <oc:OCAjaxManager ID="ajaxManager" runat="server">
        <AjaxSettings>
            <oc:OCAjaxSetting AjaxControlID="ajaxManager">
                <UpdatedControls>
                    <oc:OCAjaxUpdatedControl ControlID="panelSocialNetwork" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="litDailyCallNext" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="panelCallList" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="panelExtranet" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="panelExtranetLinks" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="litExtranetDetail" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="hdnExtranet" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="hdnShowPermission" LoadingPanelID="LoadingPanel1" />
                    <oc:OCAjaxUpdatedControl ControlID="hdnChangePassword" LoadingPanelID="LoadingPanel1" />
                </UpdatedControls>
            </oc:OCAjaxSetting>
        </AjaxSettings>
    </oc:OCAjaxManager>
    </form>
</body>
</html>
