<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SMSSelector.ascx.cs" Inherits="LorriLia.General.SMSSelector" %>
<tr >
    <td style="font-size: 12px;">
        <asp:Panel ID="pnlHelpEmail" runat="server" style="width: 350px">
            Contact your mobile provider to get email address of your device. <br/>Here is the
            <a href="https://sms-providers.example/list#list-of-email-sms-providers" target="_blank">list of email SMS providers.</a> 
            <br/><br/>
            Ex: for AT&T Wireless, &lt;phone number&gt;@txt.att.net
            <br/><br/>
            <span 
                style="border: 1px solid darkgrey; border-radius: 4px; background-color: linen; color:#333; padding: 5px; white-space:nowrap">
                      Note: Service charges may apply for receiving SMS messages.
            </span>
        </asp:Panel>
        <asp:Panel ID="pnlHelpTwilio" runat="server" style="width: 350px">
            Add your mobile number where you receive your SMS message with your country code. 
            <br/><br/>
            Ex: in the US write as +1-111-222-3333
        </asp:Panel>
    </td>
</tr>
<tr>
    <td style="vertical-align: top; padding-top: 10px;">
        <asp:Panel ID="pnlEmail" runat="server" style="font-size: 12px;">
            <table cellspacing="1" cellpadding="1">
                <tr>
                    <td style="white-space: nowrap">
                        <label id="lit221" runat="server">Mobile Email:</label>
                    </td>
                    <td>
                        <asp:TextBox ID="tbEmail" runat="server" Width="205px"></asp:TextBox>
                    </td>
                </tr>
            </table>
        </asp:Panel>
        <asp:Panel ID="pnlTwilio" runat="server" style="font-size: 12px;">
            <table>
                <tr>
                    <td>
                        <label id="Label1" runat="server">Mobile Number:</label>
                    </td>
                    <td>
                        <asp:TextBox ID="tbTwilio" runat="server" Width="205px"></asp:TextBox>
                    </td>
                </tr>
            </table>

        </asp:Panel>
    </td>
</tr>
