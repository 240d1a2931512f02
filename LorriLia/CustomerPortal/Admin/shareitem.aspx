<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.CustomerPortal.Admin.ShareItem" ValidateRequestMode="Disabled" %>

<!DOCTYPE html>

<%@ Register TagPrefix="OCHtmlFile" TagName="notify_UC" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="OCHtmlFile" TagName="simpleemail" Src="~/general/email/simpleemail.ascx" %>
<%@ Register TagPrefix="OCHtmlFile" TagName="ToolTip" Src="~/UserControl/ToolTip.ascx" %>

<!--suppress ALL -->
<html xmlns="http://www.w3.org/1999/xhtml">
    <head runat="server">
        <style>
            .checkbox label {
                display: inline !important;
            }

            #txtUrl {
                text-overflow: ellipsis;
                overflow: hidden
            }
        </style>
    </head>
    <body id="Body" runat="server">
        <oc:OCCodeBlock runat="server">
            <script type="text/javascript" src='<%=LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js")%>'></script>
            <script type="text/javascript">
                var isExpanded = false;

                function OcToggleDetails(clickableArea, expandableDivId) {
                    const imageCollapse = vDirPath + 'images/icons/small/short-right-arrow.png';
                    const imageExpand = vDirPath + 'images/icons/small/short-down-arrow.png';
                    expandableDivId = $get(expandableDivId);
                    expandableDivId.style.display = (isExpanded) ? 'none' : 'block';
                    let imageSrc = (isExpanded) ? imageCollapse : imageExpand;
                    clickableArea.style.backgroundImage = 'url(' + imageSrc + ')';
                    isExpanded = !isExpanded;
                    return false;
                }

                function ShowAddUser() {
                    let ocw = $find('<%= ocwColors.ClientID %>');
                    ocw.show();
                }
                function HideAddUser() {
                    let ocw = $find('<%= ocwColors.ClientID %>');
                    ocw.hide();
                }

                function openRadWindow(navUrl) {
                    let oWnd = $find('GeneralWindow');
                    oWnd.SetTitle("Check Url");
                    oWnd.setUrl(navUrl);
                    oWnd.show();
                }

                function OnClientClicked(sender, eventArgs) {
                }

                function OnTxtUrlLoad(sender, args) {
                    sender.set_value("<%=MapExtranetFeatureItemUrl%>");
                    sender.selectAllText();
                }

                function ShowHeaderCheckChanged(objectCheckBox) {
                    var txtUrlBox = document.getElementById("txtUrl");
                    var extranetLink = "<%=MapExtranetFeatureItemUrl%>";
                    if (objectCheckBox.checked) {
                        txtUrlBox.value = extranetLink;
                    } else {
                        txtUrlBox.value = extranetLink + "&hideHeader=1";
                    }
                    return true;
                }
            </script>
        </oc:OCCodeBlock>
        <form id="ocform" runat="server">
            <oc:ZenreNoResource runat="server" ID="ZenreNoResource1" IsBasicFunctions="True" />
            <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="True"></oc:OCScriptManager>

            <oc:OCFormDecorator runat="server" DecoratedControls="All"></oc:OCFormDecorator>
            <oc:OCScriptBlock runat="server">
                <script type="text/javascript"
                    src='<%=LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js")%>'>
                </script>
                <script type="text/javascript">
                    $ = $telerik.$;
                </script>
                <script type="text/javascript"
                    src='<%=LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js")%>'>
                </script>
            </oc:OCScriptBlock>
            <fieldset class="stickyBar">
                <div>
                    <div class="d-inline-block">
                        <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                            <ContentTemplate>
                                <i class="icon-oc-arrow-back"></i>
                            </ContentTemplate>
                        </oc:OcButton>
                        <div class="d-inline-block oc-header p-t-2">
                            <asp:Label ID="litHeading" runat="server"></asp:Label>
                        </div>
                    </div>
                </div>
            </fieldset>
            <div class="topgap">
                <div class="m-b-16">
                    <OCHtmlFile:notify_UC ID="Notify" runat="server" Visible="False" />
                </div>
                <fieldset class="oneColumnForm w-75">
                    <div>
                        <table id="tblBeforeShare" runat="server" style="width: inherit;">
                            <tr>
                                <td>
                                    <div class="m-t-12 m-b-16">
                                        <div style="margin: 0 0 4px -4px">
                                            <asp:Label ID="lblName" Style="vertical-align: text-bottom;" runat="server" class="required oc-subheader" Text="*Share Name:" AssociatedControlID="txtName"></asp:Label>
                                        </div>
                                        <div>
                                            <div>
                                                <asp:TextBox ID="txtName" runat="server" Width="350px"></asp:TextBox>
                                            </div>
                                            <div id="divShowShareLink" runat="server">
                                                <asp:LinkButton ID="btnShowLink" runat="server" Text="Show share link" />
                                            </div>
                                        </div>
                                        <div style="clear: both"></div>
                                    </div>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                            </tr>
                            <tr>
                                <td class="p-t-4">
                                    <div id="divPermissionModule" runat="server">
                                        <div>
                                            <asp:Label ID="litShareWith" runat="server" class="oc-subheader" Text="Share with:"></asp:Label>
                                        </div>
                                        <div>
                                            <oc:OCRadButton ID="radEveryone" GroupName="grpWith" Text="Public: Anyone who has link can access this share"
                                                ToggleType="Radio" runat="server" ButtonType="ToggleButton">
                                            </oc:OCRadButton>
                                        </div>
                                        <div>
                                            <oc:OCRadButton ID="radExtranet" GroupName="grpWith" Text="Secured: Users must login to Customer Portal to access"
                                                ToggleType="Radio" runat="server" ButtonType="ToggleButton">
                                            </oc:OCRadButton>
                                        </div>
                                        <div id="divRadioSecuredUsers" runat="server" class="p-t-8">
                                            <div>
                                                <asp:Label ID="lblSecureUser" Style="vertical-align: text-bottom" runat="server" AssociatedControlID="cmbSecureuser"
                                                    Text="*Users:" CssClass="required oc-subheader">
                                                </asp:Label>
                                            </div>
                                            <div>
                                                <oc:OCCombobox ID="cmbSecureuser" AllItemsCheckedString="All users selected."
                                                    Width="400px" CheckBoxes="True" EnableCheckAllItemsCheckBox="True"
                                                    runat="server" EmptyMessage="Please select customer portal users."
                                                    AutoPostBack="true">
                                                    <Localization AllItemsCheckedString="All users selected" />
                                                </oc:OCCombobox>
                                                <asp:HyperLink ID="hypAddUser" onclick="ShowAddUser()" Text="Add User" Style="cursor: pointer; vertical-align: -3px; text-decoration: underline; padding-left: 12px;" runat="server"></asp:HyperLink>
                                            </div>
                                        </div>
                                    </div>
                                    <oc:OCWindow ID="ocwColors" runat="server" Title="Add New Customer Portal user" Height="330px" Width="450px"
                                        VisibleStatusbar="False" Behaviors="Close">
                                        <ContentTemplate>
                                            <fieldset class="inputForm">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <span class="required">*</span>First Name
                                                        </td>
                                                        <td>
                                                            <asp:TextBox runat="server" ID="txtFirstName"></asp:TextBox>
                                                            <asp:RequiredFieldValidator ID="rfvFirstName" runat="server" ControlToValidate="txtFirstName"
                                                                Display="Dynamic" ForeColor="Red" ValidationGroup="AddUserValidationGroup"
                                                                ErrorMessage="<br/>First Name is Required"></asp:RequiredFieldValidator>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <span class="required">*</span>Last Name
                                                        </td>
                                                        <td>
                                                            <asp:TextBox runat="server" ID="txtLastName"></asp:TextBox>
                                                            <asp:RequiredFieldValidator ID="rfvLastName" runat="server" ControlToValidate="txtLastName"
                                                                Display="Dynamic" ForeColor="Red" ValidationGroup="AddUserValidationGroup"
                                                                ErrorMessage="<br/>Last Name is Required"></asp:RequiredFieldValidator>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class="nowrap">
                                                            <span class="required">*</span>Email Address
                                                        </td>
                                                        <td>
                                                            <asp:TextBox runat="server" ID="txtAddUserEmail"></asp:TextBox>
                                                            <asp:RegularExpressionValidator ID="validateEmail" runat="server" ErrorMessage="<br/>Invalid email."
                                                                ControlToValidate="txtAddUserEmail" Display="Dynamic" ForeColor="Red" ValidationExpression="^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$"
                                                                ValidationGroup="AddUserValidationGroup"></asp:RegularExpressionValidator>
                                                            <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtAddUserEmail"
                                                                ForeColor="Red" ValidationGroup="AddUserValidationGroup" ErrorMessage="<br/>Email Address is Required"
                                                                Display="Dynamic"></asp:RequiredFieldValidator>
                                                        </td>
                                                    </tr>
                                                    <tr id="trAddToContacts" runat="server">
                                                        <td>
                                                        </td>
                                                        <td>
                                                            <asp:CheckBox ID="chkAddToContact" runat="server" Text="Add to contacts" CssClass="checkbox" />
                                                            <OCHtmlFile:ToolTip ID="ToolTipContacts" runat="server" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan="2" class="t-left p-t-24">
                                                            <oc:OcButton ID="btnSave" runat="server" Primary="True" AlternateText="Save"
                                                                ValidationGroup="AddUserValidationGroup" ButtonType="StandardButton" EnableViewState="False">
                                                                <ContentTemplate>
                                                                    <i class="icon-oc-save buttonBarIcon"></i>Save&nbsp;
                                                                </ContentTemplate>
                                                            </oc:OcButton>
                                                            <asp:LinkButton ID="hypAddUserCancel" runat="server" OnClientClicking="HideAddUser" CssClass="cancel-link" Text="Cancel"></asp:LinkButton>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </fieldset>
                                        </ContentTemplate>
                                    </oc:OCWindow>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:PlaceHolder runat="server" ID="placeHolderComponent"></asp:PlaceHolder>
                                </td>
                            </tr>
                            <tr>
                                <td class="p-t-24">
                                    <oc:OcButton ID="btnShare1" runat="server" Primary="True" AlternateText="Share" EnableViewState="False" ButtonType="StandardButton">
                                        <ContentTemplate>
                                            <i class="icon-oc-send buttonBarIcon"></i>Submit&nbsp;
                                        </ContentTemplate>
                                    </oc:OcButton>
                                    <oc:OcButton ID="btnRemoveShare" runat="server" AlternateText="Remove Share" EnableViewState="False" ButtonType="StandardButton">
                                        <ContentTemplate>
                                            <i class="icon-oc-delete buttonBarIcon"></i>Remove Share&nbsp;
                                        </ContentTemplate>
                                    </oc:OcButton>
                                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel"></asp:HyperLink>
                                </td>
                            </tr>
                        </table>
                        <table id="tblAfterShare" runat="server" style="width: inherit;">
                            <tr>
                                <td style="white-space: nowrap" colspan="2">
                                    <asp:Label runat="server" AssociatedControlID="chkShowHeader">Show Header</asp:Label>
                                    <asp:CheckBox ID="chkShowHeader" runat="server" Checked="True" onclick="ShowHeaderCheckChanged(this);" />
                                </td>
                            </tr>
                            <tr id="rowShareWithContent" runat="server">
                                <td class="p-t-8 p-b-8 nowrap" colspan="2">
                                    <div class="d-inline-block">
                                        <OCHtmlFile:ToolTip ID="ToolTipUrl" runat="server" />
                                        <asp:Label ID="lblUrl" runat="server" Text="URL:" AssociatedControlID="txtUrl"></asp:Label>
                                    </div>
                                    <div class="d-inline-block">
                                        <oc:OCTextBox ID="txtUrl" runat="server" Width="500px" SelectionOnFocus="SelectAll" CssClass="copy">
                                            <ClientEvents OnLoad="OnTxtUrlLoad" />
                                        </oc:OCTextBox>
                                        <button id="btn1"
                                            class="clipboard"
                                            style="border-radius: 4px; width: 70px; height: 30px;"
                                            data-clipboard-action="copy"
                                            data-clipboard-target="#txtUrl"
                                            onclick='return false;'>
                                            Copy
                                        </button>
                                    </div>
                                </td>
                            </tr>

                            <tr>
                                <td id="tdCheckUrl" class="p-b-16" colspan="2" runat="server">
                                    <asp:HyperLink ID="hypUrl" runat="server" href="javascript:void(0);" Text='Check Url...' ToolTip="Check if the Url can be reached from outside my network"></asp:HyperLink>
                                    <span class="screen-description">(Checks if this url can be reached from outside your organization)</span>
                                </td>
                            </tr>
                            <!-- Email Notification -->
                            <tr id="rowNotificationLabel" runat="server">
                                <td class="p-t-16" colspan="2" runat="server">
                                    <div>
                                        <asp:Literal ID="litNotification" runat="server" Text="Email Notification:"></asp:Literal>
                                    </div>
                                </td>
                            </tr>

                            <tr id="rowNotificationContent" runat="server">
                                <td class="p-t-8 p-b-8 nowrap" colspan="2" runat="server">
                                    <div class="d-inline-block v-align-top">
                                        <OCHtmlFile:ToolTip ID="TooltipSendEmail" runat="server" />
                                        <asp:Label ID="lblEmail" runat="server" Text="To:" AssociatedControlID="txtEmail"></asp:Label>
                                    </div>
                                    <div class="d-inline-block">
                                        <asp:TextBox ID="txtEmail" runat="server" Width="455px" ValidationGroup="emailcheck"></asp:TextBox>
                                        <asp:CheckBox ID="chkEmail" runat="server" Checked="True" AutoPostBack="True" Text="To all selected users" />
                                        <asp:RegularExpressionValidator ID="regexEmailValid" runat="server" ControlToValidate="txtEmail" ValidationGroup="emailCheck" ErrorMessage="Invalid Email Format" ForeColor="Red"></asp:RegularExpressionValidator>

                                    </div>
                                </td>
                            </tr>

                            <tr id="rowEmailTemplate" runat="server">
                                <td runat="server" colspan="2" style="padding-left: 20px">
                                    <div id="divCat" runat="server" style="cursor: default; width: 136px !important; background-position: left bottom; background-repeat: no-repeat; padding-top: 10px;">
                                    </div>
                                    <div id="divFeat" runat="server" style="padding: 20px; display: none">
                                        <OCHtmlFile:simpleemail ID="EmailSender" runat="server" />
                                    </div>
                                </td>
                            </tr>

                            <tr id="rowDone" runat="server">
                                <td>
                                </td>
                                <td runat="server" class="p-t-24" style="text-align: right !important">
                                    <asp:HyperLink ID="hypCancel2" runat="server" CssClass="cancel-link p-r-8" Text="Cancel"></asp:HyperLink>
                                    <oc:OcButton ID="btnDone" runat="server" Primary="True" AlternateText="Sends emails and exits" ValidationGroup="emailCheck"
                                        DisabledButtonCssClass="btnDisable" UseSubmitBehavior="False" OnClientClicked="OnClientClicked"
                                        EnableViewState="False" ButtonType="StandardButton">
                                        <ContentTemplate>
                                            <i class="icon-oc-done buttonBarIcon"></i>Done&nbsp;
                                        </ContentTemplate>
                                    </oc:OcButton>
                                </td>
                            </tr>
                        </table>
                    </div>
                </fieldset>
            </div>
            <oc:OCWindowManager runat="server" VisibleStatusbar="False" RestrictionZoneID="NavigateUrlZone">
                <Windows>
                    <oc:OCWindow ID="GeneralWindow" runat="server" Modal="True" Behaviors="Close, Move" Width="650px" Height="400px" />
                </Windows>
            </oc:OCWindowManager>
        </form>
    </body>
</html>
