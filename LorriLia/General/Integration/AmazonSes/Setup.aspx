<%@ Page Title="" Language="C#" MasterPageFile="~/General/Integration/Integration.Master" AutoEventWireup="false" CodeBehind="Setup.aspx.cs" Inherits="LorriLia.General.Integration.AmazonSes.Setup" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/FreeGuardWarning.ascx" TagPrefix="uc1" TagName="FreeGuardWarning" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script language="javascript" type="text/javascript">
        function OnTxtUrlLoad(sender, args) {
            sender.selectAllText();
        }

        function loadPassword() {
            var password = $find("<%= txtPassword.ClientID %>");
            password.set_value("<%= HttpUtility.JavaScriptStringEncode(passwordValue) %>");
        }

        function disableEnterKey(sender, args) {
            if (args.get_keyCode() == '13')
                args.set_cancel(true);
        }
    </script>
    <telerik:RadWizard ID="RadWizard1" runat="server" CssClass="p-l-0" Width="860px" OnClientLoad="OnClientLoad" OnClientButtonClicking="OnClientButtonClicking" DisplayProgressBar="false" DisplayCancelButton="true" NavigationButtonsPosition="Top">
        <WizardSteps>
            <telerik:RadWizardStep ID="RadWizardStep2" runat="server" ValidationGroup="initialSetupValidationGroup" Title="Initial Setup" StepType="Step">
                <fieldset>
                    <div class="how-to-use">
                        <p>
                            Follow this document for step-by-step instruction:
                            <a id="howToSetup" runat="server" target="_blank">How to setup Amazon SES for sending Campaigns</a>
                        </p>
                        <ol>
                            <li>Login to 
                            <a href="https://aws.amazon.com/ses" target="_blank">Amazon SES
                            </a>
                                and go to the SMTP Settings page
                            </li>
                            <li>Copy the following parameters from this page here:

                                <ol type="A">
                                    <li>
                                        <div class="fw-medium required">Server Name:</div>
                                        <div>
                                            <oc:OCTextBox ID="txtServerName" runat="server" ClientEvents-OnKeyPress="disableEnterKey" Width="300px" EmptyMessageStyle-Font-Italic="true"></oc:OCTextBox>
                                            <asp:RequiredFieldValidator ID="requiredServerName" runat="server" ControlToValidate="txtServerName" ValidationGroup="initialSetupValidationGroup" Display="Dynamic" EnableClientScript="true" ErrorMessage="<br />*Server Name is required" ForeColor="Red"></asp:RequiredFieldValidator>
                                        </div>
                                    </li>
                                    <li>
                                        <div>
                                            <div class="fw-medium required">
                                                SMTP Username:
                                            </div>
                                            <div>
                                                <oc:OCTextBox ID="txtUserName" runat="server" ClientEvents-OnKeyPress="disableEnterKey" Width="300px" EmptyMessageStyle-Font-Italic="true"></oc:OCTextBox>
                                                <asp:RequiredFieldValidator ID="requiredUserName" runat="server" ControlToValidate="txtUserName" ValidationGroup="initialSetupValidationGroup" Display="Dynamic" EnableClientScript="true" ErrorMessage="<br />*User Name is required" ForeColor="Red"></asp:RequiredFieldValidator>
                                            </div>
                                        </div>
                                    </li>
                                    <li>
                                        <div>
                                            <div class="fw-medium required">
                                                SMTP Password:
                                            </div>
                                            <div>
                                                <oc:OCTextBox ID="txtPassword" runat="server" TextMode="Password" ClientEvents-OnKeyPress="disableEnterKey" Width="300px" EmptyMessageStyle-Font-Italic="true">
                                                    <ClientEvents OnLoad="loadPassword" />
                                                </oc:OCTextBox>
                                                <asp:RequiredFieldValidator ID="requiredPassword" runat="server" ControlToValidate="txtPassword" ValidationGroup="initialSetupValidationGroup" Display="Dynamic" EnableClientScript="true" ErrorMessage="<br />*Password is required" ForeColor="Red"></asp:RequiredFieldValidator>
                                            </div>
                                        </div>
                                    </li>
                                </ol>

                            </li>
                            <li>
                                <div>
                                    Go to the Sending Statistics Page and add the
                                following parameters.
                                </div>
                                <div>
                                    <ol type="A">
                                        <li>
                                            <div class="fw-medium">
                                                Sending Quota:
                                            </div>
                                            <div class="m-t-8">
                                                Send
                                    <oc:OCTextBox ID="txtSendingQuota" runat="server" ClientEvents-OnKeyPress="disableEnterKey" EmptyMessage="- optional -" Style="width: 100px"></oc:OCTextBox>
                                                Emails per 24 hours period
                                            </div>
                                        </li>
                                        <li>
                                            <div>
                                                <div class="fw-medium">
                                                    Max Send Rate:
                                                </div>
                                                <div class="m-t-8">
                                                    <oc:OCTextBox ID="txtMaxSendRate" runat="server" ClientEvents-OnKeyPress="disableEnterKey" EmptyMessage="- optional -" Style="width: 100px"></oc:OCTextBox>
                                                    emails/second
                                                </div>
                                            </div>
                                        </li>
                                    </ol>

                                </div>
                            </li>
                            <li>Click on the <i>Next</i> button to setup the Bounce Notification.
                            </li>
                        </ol>
                    </div>
                </fieldset>
            </telerik:RadWizardStep>
            <telerik:RadWizardStep ID="RadWizardStep3" runat="server" Title="Bounces" StepType="Step">
                <fieldset>
                    <div class="how-to-use">
                        <h3>Setup Amazon SNS to process Bounce Notifications</h3>
                        <ul>
                            <li>Go to Amazon SNS account at
                                <a href="https://console.aws.amazon.com/sns" target="_blank">Amazon SNS</a>
                            </li>
                            <li>Click on the <i>Topics</i> link from the left menu
                            </li>
                            <li>Click on the <i>BounceTopic</i>
                            </li>
                            <li>Click <i>Create subscription</i>
                            </li>
                            <li>Select <i>https</i> in Protocol (Note: If your LorriLia is running 
                                with the http protocol then select <i>http</i>)
                            </li>
                            <li>Copy the following Url in Endpoint text box:
                            <div class="m-b-16">
                                <oc:OCTextBox ID="txtBounceUrl" runat="server" ClientIDMode="Static" Width="500px" TextMode="MultiLine" SelectionOnFocus="SelectAll" CssClass="copy">
                                    <ClientEvents OnLoad="OnTxtUrlLoad" />
                                </oc:OCTextBox>
                                <button id="btnBounceCopy"
                                    class="clipboard c-pointer"
                                    style="border-radius: 4px; width: 70px; height: 30px;"
                                    data-clipboard-action="copy"
                                    data-clipboard-target="#txtBounceUrl"
                                    onclick='return false;'>
                                    Copy
                                </button>
                            </div>
                            </li>
                            <li>Check mark the <i>Enable raw message delivery</i>.
                            </li>
                            <li>Click on the <i>Create subscription</i> button.
                            </li>
                        </ul>
                    </div>
                </fieldset>
            </telerik:RadWizardStep>
            <telerik:RadWizardStep ID="RadWizardStep4" runat="server" Title="Complaints" StepType="Step">
                <fieldset>
                    <div class="how-to-use">
                        <h3>Setup Amazon SNS to process Complaint Notifications</h3>
                        <ul>
                            <li>Go to Amazon SNS account at
                                <a href="https://console.aws.amazon.com/sns" target="_blank">Amazon SNS</a>
                            </li>
                            <li>Click on the <i>Topics</i> link from the left menu
                            </li>
                            <li>Click on the <i>ComplaintTopic</i>
                            </li>
                            <li>Click <i>Create subscription</i>
                            </li>
                            <li>Select <i>https</i> in Protocol (Note: If your LorriLia is running 
                                with the http protocol then select <i>http</i>)
                            </li>
                            <li>Copy and Paste the following Url:
                                        <div class="m-b-16">
                                            <oc:OCTextBox ID="txtComplaintUrl" runat="server" ClientIDMode="Static" Width="500px" TextMode="MultiLine" SelectionOnFocus="SelectAll" CssClass="copy">
                                                <ClientEvents OnLoad="OnTxtUrlLoad" />
                                            </oc:OCTextBox>
                                            <button id="btnCompCopy"
                                                class="clipboard c-pointer"
                                                style="border-radius: 4px; width: 70px; height: 30px;"
                                                data-clipboard-action="copy"
                                                data-clipboard-target="#txtComplaintUrl"
                                                onclick='return false;'>
                                                Copy
                                            </button>
                                        </div>
                            </li>
                            <li>Check mark the <i>Enable raw message delivery</i>.
                            </li>
                            <li>Click on <i>Create subscription</i> button.
                            </li>
                        </ul>
                    </div>
                </fieldset>
            </telerik:RadWizardStep>
            <telerik:RadWizardStep ID="RadWizardStep5" runat="server" Title="Delivery" StepType="Step">
                <fieldset>
                    <div class="how-to-use">
                        <h3>Setup Amazon SNS to process Email Delivery Notifications</h3>
                        <ul>
                            <li>Go to Amazon SNS account at
                                <a href="https://console.aws.amazon.com/sns" target="_blank">Amazon SNS</a>
                            </li>
                            <li>Click on the <i>Topics</i> link from the left menu
                            </li>
                            <li>Click on the <i>EmailSendTopic</i>
                            </li>
                            <li>Click <i>Create subscription</i>
                            </li>
                            <li>Select <i>https</i> in Protocol (Note: If your LorriLia is running 
                                with the http protocol then select <i>http</i>)
                            </li>
                            <li>Copy and Paste the following Url:
                                        <div class="m-b-16">
                                            <oc:OCTextBox ID="txtDeliveryUrl" runat="server" ClientIDMode="Static" Width="500px" TextMode="MultiLine" SelectionOnFocus="SelectAll" CssClass="copy">
                                                <ClientEvents OnLoad="OnTxtUrlLoad" />
                                            </oc:OCTextBox>
                                            <button id="btnDeliveryCopy"
                                                class="clipboard c-pointer"
                                                style="border-radius: 4px; width: 70px; height: 30px;"
                                                data-clipboard-action="copy"
                                                data-clipboard-target="#txtDeliveryUrl"
                                                onclick='return false;'>
                                                Copy
                                            </button>
                                        </div>
                            </li>
                            <li>Check mark the <i>Enable raw message delivery</i>.
                            </li>
                            <li>Click on <i>Create subscription</i> button.
                            </li>
                        </ul>
                    </div>
                </fieldset>
            </telerik:RadWizardStep>
            <telerik:RadWizardStep ID="RadWizardStep6" runat="server" Title="Test" StepType="Finish">
                <fieldset class="inputForm d-block">
                    <div class="how-to-use">
                        <h3>Test SMTP connection</h3>
                        <div class="screen-description">
                            <ol>
                                <li>We will test whether LorriLia will be able to send emails via Amazon SES
                                    using the parameters you have specified in the Initial Setup screen.
                                </li>
                                <li>From Email address or domain should be the same which is registered with the 
                                    Amazon Ses Integration application.
                                </li>
                            </ol>
                        </div>
                        <div class="m-b-16">
                            <table>
                                <tr style="display: inline-block">
                                    <td>
                                        <asp:Label ID="lblFromEmail" runat="server" Text="From Address :"></asp:Label>
                                    </td>
                                    <td>
                                        <oc:OCTextBox ID="txtFromEmail" runat="server" Enabled="false" Width="300px"></oc:OCTextBox>
                                    </td>
                                </tr>
                                <tr style="display: inline-block">
                                    <td>
                                        <asp:Label ID="lblToEmail" runat="server" Text="To Address :"></asp:Label>
                                    </td>
                                    <td>
                                        <oc:OCTextBox ID="txtToEmail" runat="server" ClientEvents-OnKeyPress="disableEnterKey" EmptyMessage="Enter To Email Address" Width="300px"></oc:OCTextBox>
                                        <asp:RegularExpressionValidator ID="emailValidator" runat="server" Display="Dynamic" ErrorMessage="Please enter a valid e-mail address." ForeColor="Red" ValidationExpression="^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$" ControlToValidate="txtToEmail"></asp:RegularExpressionValidator>
                                        <asp:RequiredFieldValidator ID="requiredToEmail" runat="server" ControlToValidate="txtToEmail" ValidationGroup="testValidationGroup" Display="Dynamic" ErrorMessage="*To Email Address is required" ForeColor="Red"></asp:RequiredFieldValidator>
                                    </td>
                                </tr>
                                <tr style="display: block">
                                    <td>
                                        <oc:OcButton ID="btnSMTPTest" runat="server" ValidationGroup="testValidationGroup" Text="Send Test Email"></oc:OcButton>
                                        <asp:Label ID="lblResult" runat="server" CssClass="v-align-bottom"></asp:Label>
                                        <div id="imgErrorMsg" runat="server" style="cursor: pointer; display: inline"></div>
                                        <oc:OCToolTip ID="OCError" runat="server" TargetControlID="imgErrorMsg" ShowEvent="OnClick" OnClientBeforeShow="ShowToolTip">
                                        </oc:OCToolTip>
                                    </td>
                                </tr>
                            </table>
                        </div>
                        <hr />
                        <h3>Test Notifications</h3>
                        <div class="screen-description">
                            We will test whether LorriLia will be able to receive all notifications
                            sent by Amazon SES.
                        </div>
                        <table>
                            <tr>
                                <td style="text-align: left !important">
                                    <asp:Label ID="lblTestBounce" runat="server" Text="Bounce Notification:"></asp:Label>
                                </td>
                                <td style="text-align: left !important" class="v-align-bottom">
                                    <asp:Label ID="lblBounceResult" runat="server" Font-Italic="true" Text="Not Tested Yet"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td style="text-align: left !important">
                                    <asp:Label ID="lblTestComplaint" runat="server" Text="Complaint Notification:"></asp:Label>
                                </td>
                                <td style="text-align: left !important" class="v-align-bottom">
                                    <asp:Label ID="lblComplaintResult" runat="server" Font-Italic="true" Text="Not Tested Yet"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td style="text-align: left !important">
                                    <asp:Label ID="lblTestDelivery" runat="server" Text="Delivery Notification"></asp:Label>
                                </td>
                                <td style="text-align: left !important" class="v-align-bottom">
                                    <asp:Label ID="lblDeliveryResult" runat="server" Font-Italic="true" Text="Not Tested Yet"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td style="text-align: left !important">
                                    <asp:Button ID="btnNotificationTest" runat="server" Text="Test Notifications" />
                                </td>
                            </tr>
                        </table>
                    </div>
                </fieldset>
            </telerik:RadWizardStep>
        </WizardSteps>
    </telerik:RadWizard>
</asp:Content>
