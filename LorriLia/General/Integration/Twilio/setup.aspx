<%@ Page Language="C#" MasterPageFile="~/General/Integration/Integration.Master" AutoEventWireup="false" CodeBehind="setup.aspx.cs" Inherits="LorriLia.General.Integration.Twilio.Setup" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <telerik:RadWizard ID="RadWizard1" runat="server" CssClass="paddingLeft" Width="860px"
        OnClientLoad="OnClientLoad" OnClientButtonClicking="OnClientButtonClicking"
        DisplayProgressBar="false" DisplayCancelButton="true" NavigationButtonsPosition="Bottom">
        <WizardSteps>
            <telerik:RadWizardStep ID="RadWizardStep2" runat="server" ValidationGroup="initialSetupValidationGroup" Title="Initial Setup" StepType="Step">
                <fieldset>
                    <div class="how-to-use">
                        <h3>To add Twilio Account Information:
                        </h3>
                        <ol>                         
                            <li>Copy the information from the twilio site below:
                                    <div>
                                        <div class="fw-medium required">
                                            Account Sid:
                                        </div>
                                        <div>
                                            <oc:OCTextBox ID="txtAccountSid" runat="server" EmptyMessage="ACXXXXXXXXXXXXXXXXXXXXX" Width="450px" />
                                            <asp:RequiredFieldValidator ID="requiredAccountSid" runat="server" ControlToValidate="txtAccountSid"
                                                ValidationGroup="initialSetupValidationGroup" Display="Dynamic" EnableClientScript="true"
                                                ErrorMessage="<br />*Account Sid is required" ForeColor="Red" />
                                        </div>
                                    </div>
                                <div>
                                    <div class="fw-medium required">
                                        Auth Token:
                                    </div>
                                    <div>
                                        <oc:OCTextBox ID="txtAuthToken" runat="server" EmptyMessage="your-auth-token" Width="450px" />
                                        <asp:RequiredFieldValidator ID="requiredAuthToken" runat="server" ControlToValidate="txtAuthToken"
                                            ValidationGroup="initialSetupValidationGroup" Display="Dynamic" EnableClientScript="true"
                                            ErrorMessage="<br />*Auth Token is required" ForeColor="Red" />
                                    </div>
                                </div>
                                <div>
                                    <div class="fw-medium required">
                                        Phone Number:
                                    </div>
                                    <div>
                                        <oc:OCTextBox ID="txtPhoneNumber" runat="server" EmptyMessage="+1223334444" Width="450px" />
                                        <asp:RequiredFieldValidator ID="requiredPhoneNum" runat="server" ControlToValidate="txtPhoneNumber"
                                            ValidationGroup="initialSetupValidationGroup" Display="Dynamic" EnableClientScript="true"
                                            ErrorMessage="<br />*Phone Number is required" ForeColor="Red" />
                                    </div>
                                </div>
                            </li>
                            <li>Click on Next
                            </li>
                        </ol>
                    </div>
                </fieldset>
            </telerik:RadWizardStep>
            <telerik:RadWizardStep ID="radWizardStep4" runat="server" ValidationGroup="testValidationGroup" Title="Test" StepType="Finish">
                <fieldset class="inputForm d-block">
                    <div class="how-to-use">
                        <h3>Test and Validate SMS
                        </h3>
                        <div class="screen-description">
                            Enter the telephone number where you want to send the SMS
                        </div>
                        <div class="m-b-16">
                            <asp:TextBox ID="txtSendNumber" runat="server" EmptyMessage="Enter Telephone Number" Width="450px" />
                            <asp:RequiredFieldValidator ID="requiredSendNum" runat="server" ControlToValidate="txtSendNumber"
                                ValidationGroup="testValidationGroup" Display="Dynamic"
                                ErrorMessage="*Telephone Number is required" ForeColor="Red" />
                        </div>
                        <div class="m-b-16">
                            <oc:OcButton ID="btnSend" runat="server" ValidationGroup="testValidationGroup" Text="Send SMS" />
                            <asp:Label ID="lblResult" runat="server" CssClass="v-align-bottom" />
                        </div>
                    </div>
                </fieldset>
            </telerik:RadWizardStep>
        </WizardSteps>
    </telerik:RadWizard>
</asp:Content>
