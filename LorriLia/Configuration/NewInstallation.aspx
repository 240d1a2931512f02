<%@ Page Language="C#" AutoEventWireup="true" Inherits="LorriLia.Configuration.NewInstallation" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/MediumTrustWarning.ascx" TagName="MediumTrustWarning" TagPrefix="uc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>New Database Wizard</title>
    <link rel="stylesheet" type="text/css" href="NewInstallation.css" />
</head>
<body id="Body" runat="server">
    <telerik:RadCodeBlock runat="server">
        <script type="text/javascript">
            function SelectGmail() {
                if (
                    (document.getElementById('<%= radGmail.ClientID %>') != null) &&
                (document.getElementById('<%= radGmail.ClientID %>').checked)) {
                $find("<%= txtEmailServer.ClientID %>").set_value("smtp.gmail.com");
                $find("<%= txtSmtpLogin.ClientID %>").set_emptyMessage("Enter your gmail (google mail) email address");
                $find("<%= txtSmtpPort.ClientID %>").set_value("465");
                document.getElementById('newSiteWizard_cmbSecurity').selectedIndex = 1;
            }
        }

        function SelectMySMTP() {
            if (document.getElementById('<%= radGmail.ClientID %>') != null) {
                    $find("<%= txtSmtpLogin.ClientID %>").set_emptyMessage("Enter your SMTP login id");
                    $find("<%= txtEmailServer.ClientID %>").set_value("");
                    $find("<%= txtSmtpPort.ClientID %>").set_value("");
            }
        }

        function OnNextButtonClicked(sender, args) {
            document.getElementById("<%= rowUpgrade.ClientID %>").style.display = "none";
            return true;
        }
        </script>
    </telerik:RadCodeBlock>
    <div id="pageBody">
        <div id="header">
            <a href="../index.html">
                <img src="../images/logo.jpg" width="155" height="75" style="border: none;" alt="" />
            </a>
        </div>
        <form id="form1" runat="server">
            <telerik:RadScriptManager runat="server" EnablePageMethods="true" />
            <telerik:RadFormDecorator runat="server" DecoratedControls="All" />
            <table>
                <tr>
                    <td>
                        <span><asp:Literal ID="lit101" runat="server" Text="LorriLia: Configuration: Updating Database...Please Wait" /></span>
                        <br />
                        <asp:Label ID="lblError" runat="server" Visible="false" ForeColor="Red" />
                        <asp:Label ID="lbllicError" runat="server" Visible="false" ForeColor="Red" />
                        <br />
                        <telerik:RadProgressManager ID="progressManager" runat="server" />
                        <telerik:RadProgressArea ID="progressArea" runat="server" DisplayCancelButton="false"
                            ProgressIndicators="FilesCountBar, FilesCount, FilesCountPercent, SelectedFilesCount, CurrentFileName, TimeElapsed, TimeEstimated"
                            Width="700px">
                            <Localization UploadedFiles="Completed Steps" Uploaded="Step" TotalFiles="Total Steps" Total="Total" />
                        </telerik:RadProgressArea>
                    </td>
                </tr>
                <tr id="rowUpgrade" runat="server">
                    <td>
                        <div>
                            <div>
                                <asp:Literal ID="litUpgrade" runat="server">
                            LorriLia database and configuration files will be upgraded. Click Next to proceed.
                                </asp:Literal>
                            </div>
                            <div style="margin-top: 10px">
                                <telerik:RadButton ID="UpgradeNextButton" runat="server" Text="Next" DisabledButtonCssClass="btnDisable"
                                    UseSubmitBehavior="false" OnClientClicked="OnNextButtonClicked" Style="clear: both;">
                                    <Icon PrimaryIconCssClass="rbNext" PrimaryIconTop="5px" />
                                </telerik:RadButton>
                            </div>
                        </div>
                    </td>
                </tr>
                <tr>
                    <td>
                        <div id="divMediumTrust" runat="server">
                            <uc:MediumTrustWarning runat="server" />
                        </div>
                        <asp:Wizard ID="newSiteWizard" runat="server" BorderColor="Gray" BorderWidth="1px" ActiveStepIndex="0"
                            Width="100%" HeaderText="Step 1: Setup LorriLia Database"
                            OnFinishButtonClick="OnFinishButtonClick" OnActiveStepChanged="OnActiveStepChanged">
                            <StartNavigationTemplate>
                                <div style="padding: 2px 10px 10px 4px">
                                    <telerik:RadButton ID="StartNextButton" runat="server" Text="Next" DisabledButtonCssClass="btnDisable"
                                        UseSubmitBehavior="false" OnClientClicked="OnClientClicked" Style="clear: both;" CommandName="MoveNext">
                                        <Icon PrimaryIconCssClass="rbNext" PrimaryIconTop="5px" />
                                    </telerik:RadButton>
                                </div>
                            </StartNavigationTemplate>
                            <StepNavigationTemplate>
                                <div style="padding: 2px 10px 10px 4px">
                                    <telerik:RadButton ID="StepPreviousButton" runat="server" Text="Previous" DisabledButtonCssClass="btnDisable"
                                        UseSubmitBehavior="false" OnClientClicked="OnClientClicked" Style="clear: both;" CommandName="MovePrevious">
                                        <Icon PrimaryIconCssClass="rbPrevious" PrimaryIconTop="5px" />
                                    </telerik:RadButton>
                                    <telerik:RadButton ID="StepNextButton" runat="server" Text="Next" DisabledButtonCssClass="btnDisable"
                                        UseSubmitBehavior="false" OnClientClicked="OnClientClicked" Style="clear: both;" CommandName="MoveNext">
                                        <Icon PrimaryIconCssClass="rbNext" PrimaryIconTop="5px" />
                                    </telerik:RadButton>
                                </div>
                            </StepNavigationTemplate>
                            <FinishNavigationTemplate>
                                <div style="padding: 2px 10px 10px 4px">
                                    <telerik:RadButton ID="FinishPreviousButton" runat="server" Text="Previous" DisabledButtonCssClass="btnDisable"
                                        UseSubmitBehavior="false" OnClientClicked="OnClientClicked" Style="clear: both;" CommandName="MovePrevious">
                                        <Icon PrimaryIconCssClass="rbPrevious" PrimaryIconTop="5px" />
                                    </telerik:RadButton>
                                    <telerik:RadButton ID="FinishButton" runat="server" Text="Finish" DisabledButtonCssClass="btnDisable"
                                        UseSubmitBehavior="false" OnClientClicked="OnClientClicked" Style="clear: both;" CommandName="MoveComplete">
                                        <Icon PrimaryIconCssClass="rbNext" PrimaryIconTop="5px" />
                                    </telerik:RadButton>
                                    <telerik:RadButton ID="DoneButton" runat="server" Text="Done" DisabledButtonCssClass="btnDisable"
                                        UseSubmitBehavior="false" Style="clear: both;" CommandName="Done" Visible="false">
                                        <Icon PrimaryIconCssClass="rbOk" PrimaryIconTop="5px" />
                                    </telerik:RadButton>
                                </div>
                            </FinishNavigationTemplate>
                            <SideBarTemplate>
                                <asp:DataList ID="SideBarList" runat="server">
                                    <ItemTemplate>
                                        <asp:LinkButton ID="SideBarButton" runat="server">One</asp:LinkButton>
                                    </ItemTemplate>
                                    <SelectedItemStyle Font-Bold="True" />
                                </asp:DataList>
                                <div style="width: 160px;">
                                    &nbsp;
                                </div>
                            </SideBarTemplate>
                            <HeaderStyle CssClass="TopBar" />
                            <NavigationButtonStyle BackColor="White" BorderColor="#507CD1" BorderStyle="Solid" BorderWidth="1px"
                                Font-Names="Verdana" ForeColor="#284E98" />
                            <SideBarStyle CssClass="SideBar" />
                            <StepStyle VerticalAlign="Top" CssClass="StepStyle" />
                            <NavigationStyle HorizontalAlign="Center" />
                            <WizardSteps>
                                <asp:WizardStep ID="WizardStep1" runat="server" Title="1. Setup Database" AllowReturn="true">
                                    <script language="javascript" type="text/javascript">
                                        var wizardStep = "1";
                                    </script>
                                    <uc:Notify ID="error1" runat="server" Visible="false" Text="Required fields marked below are missing." width="650px" />
                                    <table cellpadding="2" cellspacing="2" width="90%">
                                        <tr>
                                            <td>
                                                <div id="panelSelectDatabaseServer" runat="server">
                                                    <div style="margin: 10px 0 5px 0; font-weight: bold; font-size: 12px">
                                                        <asp:RadioButton ID="radSqlExpress" runat="server" Text="Default SQL Server - Install on the downloaded LorriLia Sql Server Express Edition"
                                                            GroupName="database" Checked="true" />
                                                    </div>
                                                    <div>
                                                        <asp:RadioButton ID="radMyOwnServer" runat="server" Text="Custom SQL Server - I already have a Sql Server 2008/2012 Edition I wish to use"
                                                            GroupName="database" />
                                                    </div>
                                                </div>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <table id="pnlMySqlServer" runat="server">
                                                    <tr>
                                                        <td width="380px">
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:TextBox ID="txtSqlInstance" runat="server" Width="380px" />
                                                            <asp:RequiredFieldValidator ID="rfv1" runat="server" ControlToValidate="txtSqlInstance" Display="Dynamic"
                                                                EnableClientScript="false" ErrorMessage="<br />*Database Server Name Required" ForeColor="Red" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:TextBox ID="txtLogin" runat="server" Width="380px" Text="sa" />
                                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtLogin" Display="Dynamic"
                                                                EnableClientScript="false" ErrorMessage="<br />*Database Administrator Required" ForeColor="Red" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:TextBox ID="txtPassword" runat="server" Width="380px" TextMode="Password" EnableViewState="true" />
                                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPassword" Display="Dynamic"
                                                                EnableClientScript="false" ErrorMessage="<br />*Password Required" ForeColor="Red" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:TextBox ID="txtDbName" runat="server" Width="380px" />
                                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtDbName" Display="Dynamic"
                                                                EnableClientScript="false" ErrorMessage="<br />*Database Name Required" ForeColor="Red" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td id="tdBrowserRefresh" runat="server" style="text-align: right; color: red">
                                                <b>Note:</b> If the Next button below does not respond 
                                            <asp:HyperLink ID="hypRefresh" runat="server" Text="Click Here" />
                                                and try again.
                                            </td>
                                        </tr>
                                    </table>
                                </asp:WizardStep>
                                <asp:WizardStep ID="WizardStep2" runat="server" Title="2. Setup SMTP">
                                    <script language="javascript" type="text/javascript">
                                        var wizardStep = "2";
                                    </script>
                                    <uc:Notify ID="notifyMsg" runat="server" Visible="false" width="650px" />
                                    <table>
                                        <tr>
                                            <td>
                                                <div>
                                                    <asp:RadioButton ID="radDisableSmtp" runat="server" Text="Disable SMTP" GroupName="database" />
                                                </div>
                                                <div>
                                                    <asp:RadioButton ID="radSetupSmtp" runat="server" Text="Enable SMTP" GroupName="database" Checked="true" />
                                                </div>
                                                <div id="smtpOptions" runat="server" style="margin: 0 0 5px 30px;">
                                                    <div>
                                                        <asp:RadioButton ID="radGmail" runat="server" Text="I want to use my Gmail (Google Mail) account"
                                                            GroupName="smtpServer" Checked="true" EnableViewState="true" />
                                                    </div>
                                                    <div>
                                                        <asp:RadioButton ID="radMySMTP" runat="server" Text="I will use another SMTP account"
                                                            GroupName="smtpServer" Checked="false" EnableViewState="true" />
                                                    </div>
                                                </div>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <table id="pnlSetupSmtp" runat="server" style="display: block">
                                                    <tr>
                                                        <td>
                                                            <div>
                                                                <telerik:RadTextBox ID="txtEmailServer" runat="server" Width="380px"
                                                                    EmptyMessage="Enter server ip address or url" EnableViewState="true" />
                                                            </div>
                                                            <div>
                                                                <asp:CheckBox ID="chkAuthenticate" runat="server" Text="SMTP server needs authentication"
                                                                    Checked="true" EnableViewState="true" />
                                                            </div>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <table id="pnlDisable" runat="server" style="display: none">
                                                                <tr>
                                                                    <td>
                                                                        <telerik:RadTextBox ID="txtSmtpLogin" runat="server" Width="380px" EnableViewState="true" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <telerik:RadTextBox ID="txtSmtpPassword" runat="server" Width="380px" TextMode="Password" EnableViewState="true" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <telerik:RadTextBox ID="txtSmtpPort" runat="server" Width="380px" Text="25" EnableViewState="true" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <telerik:RadTextBox ID="txtTimeout" runat="server" Width="380px" Text="90" EnableViewState="true" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <asp:DropDownList ID="cmbSecurity" runat="server" Width="380px" EnableViewState="true">
                                                                            <asp:ListItem Text="None" />
                                                                            <asp:ListItem Text="SSL" />
                                                                            <asp:ListItem Text="StartTLS" />
                                                                        </asp:DropDownList>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>&nbsp;
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td style="margin-top: 15px; border: 1px solid lightgray; padding: 5px">
                                                            <telerik:RadTextBox ID="txtSmtpTestEmailAddress" runat="server" Width="200px"
                                                                EmptyMessage="Enter your email address" />
                                                            <telerik:RadButton ID="btnTest" runat="server" Text="Send Test Mail" DisabledButtonCssClass="btnDisable"
                                                                UseSubmitBehavior="false" OnClientClicked="OnClientClicked" Style="clear: both;">
                                                                <Icon PrimaryIconCssClass="rbMail" PrimaryIconTop="5px" />
                                                            </telerik:RadButton>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                    <uc:Notify ID="error2" runat="server" Text="Error" Visible="false" />
                                </asp:WizardStep>
                                <asp:WizardStep ID="WizardStep5" runat="server" Title="3. Finish">
                                    <div>
                                        <asp:Label ID="step5Title" runat="server" Text="Click Finish to setup your configuration." />
                                    </div>
                                    <br />
                                    <asp:Label ID="lblerrorr3" runat="server" Visible="false" ForeColor="Red" Font-Bold="true" />
                                    <asp:Panel ID="pnldetails" runat="server">
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lbldbServer" runat="server" />
                                                    <asp:Label ID="lbldbAdmin" runat="server" />
                                                    <asp:Label ID="lbldbname" runat="server" />
                                                    <asp:Label ID="lblsmtpServer" runat="server" />
                                                    <asp:Label ID="lblsmtpLogin" runat="server" />
                                                    <asp:Label ID="lblPort" runat="server" />
                                                    <asp:Label ID="lblTimeout" runat="server" />
                                                    <asp:Label ID="lblSecurity" runat="server" />
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                </asp:WizardStep>
                            </WizardSteps>
                        </asp:Wizard>
                    </td>
                </tr>
            </table>
        </form>
    </div>
</body>
</html>
