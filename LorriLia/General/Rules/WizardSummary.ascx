<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="WizardSummary.ascx.cs" Inherits="LorriLia.General.Rules.WizardSummary" %>
<div>
    <table>
        <tr>
            <td>
                <h6><asp:Literal ID="litRule" runat="server"></asp:Literal></h6>
                <table  class="boxBorder rfdTable" width="100%">
                    <tr>
                        <td >
                            <asp:Literal ID="litSummary" runat="server"></asp:Literal>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <h6><asp:Literal ID="litSaveRuleAs" runat="server"></asp:Literal></h6>
            </td>
        </tr>
        <tr>
            <td id="timeFreq" runat="server">
                <table class="boxBorder rfdTable">
                    <tr>
                        <td>
                            <asp:Literal ID="Literal12" runat="server" Text="Run this rule every "></asp:Literal>
                <asp:DropDownList ID="ddlTimeTrigger" runat="server">
                    <asp:ListItem Value="15" Text="15 minutes"></asp:ListItem>
                    <asp:ListItem Value="30" Text="30 minutes"></asp:ListItem>
                    <asp:ListItem Value="60" Text="1 Hour"></asp:ListItem>
                    <asp:ListItem Value="120" Text="2 Hours"></asp:ListItem>
                    <asp:ListItem Value="180" Text="3 Hours"></asp:ListItem>
                    <asp:ListItem Value="240" Text="4 Hours"></asp:ListItem>
                    <asp:ListItem Value="300" Text="5 Hours"></asp:ListItem>
                    <asp:ListItem Value="360" Text="6 Hours"></asp:ListItem>
                    <asp:ListItem Value="480" Text="8 Hours"></asp:ListItem>
                    <asp:ListItem Value="600" Text="10 Hours"></asp:ListItem>
                    <asp:ListItem Value="720" Text="12 Hours"></asp:ListItem>
                    <asp:ListItem Value="1440" Text="1 Day" Selected="True"></asp:ListItem>
                    <asp:ListItem Value="2880" Text="2 Days"></asp:ListItem>
                    <asp:ListItem Value="4320" Text="3 Days"></asp:ListItem>
                    <asp:ListItem Value="5760" Text="4 Days"></asp:ListItem>
                    <asp:ListItem Value="7220" Text="5 Days"></asp:ListItem>
                    <asp:ListItem Value="8640" Text="6 Days"></asp:ListItem>
                    <asp:ListItem Value="10080" Text="1 week"></asp:ListItem>
                    <asp:ListItem Value="20160" Text="2 weeks"></asp:ListItem>
                    <asp:ListItem Value="30240" Text="3 weeks"></asp:ListItem>
                    <asp:ListItem Value="43200" Text="1 month"></asp:ListItem>
                </asp:DropDownList>
                <br />
                        </td>
                    </tr>
                </table>
                
            </td>
        </tr>
        <tr>
            <td>
                <table  class="boxBorder rfdTable" width="100%">
                    <tr>
                        <td>
                          <asp:Literal ID="Literal6" runat="server" Text="Name:"></asp:Literal>
                <asp:TextBox ID="tbRuleName" runat="server" Text="" Width="250px" CausesValidation="true"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="tbRuleName" SetFocusOnError="true" Display="Dynamic" ErrorMessage="<span class='required'>*</span> Name is Required field"></asp:RequiredFieldValidator>
                        </td>
                    </tr>
                </table>
                
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Literal9" runat="server" Text="Enabled:"></asp:Label>
                <asp:CheckBox ID="cbEnabled" runat="server" ToolTip="Check to enable execution of the rule." Checked="true" />
            </td>
        </tr>
    </table>
</div>
