<%@ Page Language="C#" MasterPageFile="~/Setup/setup.master" AutoEventWireup="false" CodeBehind="extendSubscription.aspx.cs" Inherits="LorriLia.Setup.Site.ExtendSubscription" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="ocw" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="uc" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="uc" TagName="OrderSummary" Src="~/setup/site/orderSummary.ascx" %>
<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
    <oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <table>
        <tr>
            <td>
                <asp:Localize ID="loc1" runat="server" Text="Extend Subscription" />
            </td>
        </tr>
        <tr>
            <td>
                <table cellpadding="0" cellspacing="2" border="0">
                    <tr>
                        <td>
                            <uc:Notify ID="notifyMsg" runat="server" />
                            <table cellpadding="2" cellspacing="2" border="0">
                                <tr>
                                    <td colspan="2" class="theme1-m1">
                                        <asp:Localize ID="loc2" runat="server" Text="Payment Details" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="gray11" style="width: 10%" nowrap="nowrap">
                                        <asp:Localize ID="loc3" runat="server" Text="Method of Payment" />:
                                    </td>
                                    <td class="light1-m1">
                                        <asp:DropDownList ID="ddlMethodOfPayment" runat="server" CssClass="clear-m1" AutoPostBack="true" />
                                    </td>
                                </tr>
                                <tr id="tr1" runat="server">
                                    <td class="gray11" style="width: 10%" nowrap="nowrap">
                                        <asp:Localize ID="loc4" runat="server" Text="Purchase Order No" />:
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtPurchaseOrderNo" runat="server" MaxLength="50" Columns="10" CssClass="clear-m1" />
                                        <asp:RequiredFieldValidator ID="reqPurchaseOrderNoVal" runat="server" Text="Purchase Order Number is required" ControlToValidate="txtPurchaseOrderNo" Display="Dynamic" EnableClientScript="false" ForeColor="Red" />
                                    </td>
                                </tr>
                                <tr id="tr2" runat="server">
                                    <td class="gray11" style="width: 10%" nowrap="nowrap">
                                        <asp:Localize ID="loc5" runat="server" Text="Card Number" />:
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtCardNumber" runat="server" CssClass="clear-m1" MaxLength="16" Columns="24" />
                                        <asp:RequiredFieldValidator ID="reqCardNumberVal" runat="server" Text="Credit card number is required" ControlToValidate="txtCardNumber" Display="Dynamic" EnableClientScript="false" ForeColor="Red" />
                                    </td>
                                </tr>
                                <tr id="tr3" runat="server">
                                    <td class="gray11" style="width: 10%" nowrap="nowrap">
                                        <asp:Localize ID="loc6" runat="server" Text="Name On Card" />:
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtNameOnCard" runat="server" CssClass="clear-m1" />
                                        <asp:RequiredFieldValidator ID="reqNameOnCardVal" runat="server" ControlToValidate="txtNameOnCard" Display="Dynamic" EnableClientScript="false" ForeColor="Red" Text="Name on the Card is required" />
                                    </td>
                                </tr>
                                <tr id="tr4" runat="server">
                                    <td class="gray11" style="width: 10%" nowrap="nowrap">
                                        <asp:Localize ID="loc7" runat="server" Text="Expiration (Month/Date)" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:DropDownList ID="ddlExpirationMonth" runat="server" CssClass="clear-m1" />
                                        &nbsp;
                                        <asp:DropDownList ID="ddlExpirationYear" runat="server" CssClass="clear-m1" />
                                    </td>
                                </tr>
                                <tr id="tr5" runat="server">
                                    <td class="gray11">
                                        <asp:Localize ID="loc8" runat="server" Text="Card Type" />:
                                    </td>
                                    <td class="light1-m1">
                                        <asp:DropDownList ID="ddlCardType" runat="server" CssClass="clear-m1" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr id="trBillingAddr" runat="server">
                        <td>
                            <table border="0" cellpadding="2" cellspacing="2">
                                <tr>
                                    <td colspan="4" class="theme-m1">
                                        <asp:Localize ID="loc9" runat="server" Text="Billing Address" />
                                    </td>
                                    <tr>
                                        <td class="gray11" rowspan="2" valign="top">
                                            <asp:Localize ID="loc10" runat="server" Text="Street" />
                                            :
                                        </td>
                                        <td class="light1-m1" colspan="3">
                                            <asp:TextBox ID="txtAddressLine1" runat="server" MaxLength="50" Columns="40" CssClass="clear-m1" />
                                            <asp:RequiredFieldValidator ID="reqAddressLine1Val" runat="server" Text="Street Address is required" ControlToValidate="txtAddressLine1" Display="Dynamic" EnableClientScript="false" ForeColor="Red" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="light1-m1" colspan="3">
                                            <asp:TextBox ID="txtAddressLine2" runat="server" MaxLength="50" Columns="20" CssClass="clear-m1" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="gray11">
                                            <asp:Localize ID="loc11" runat="server" Text="City" />:
                                        </td>
                                        <td class="light1-m1" colspan="3">
                                            <asp:TextBox ID="txtCity" runat="server" MaxLength="20" Columns="15" CssClass="clear-m1" />
                                            <asp:RequiredFieldValidator ID="reqCityVal" runat="server" Text="City is required" ControlToValidate="txtCity" Display="Dynamic" EnableClientScript="false" ForeColor="Red" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="gray11">
                                            <asp:Localize ID="loc12" runat="server" Text="State" />:
                                        </td>
                                        <td class="light1-m1">
                                            <asp:TextBox ID="txtState" runat="server" MaxLength="10" Columns="20" CssClass="clear-m1" />
                                            <asp:RequiredFieldValidator ID="reqStateVal" runat="server" Text="State is required" ControlToValidate="txtState" Display="Dynamic" EnableClientScript="false" ForeColor="Red" />
                                        </td>
                                        <td class="gray11">
                                            <asp:Localize ID="loc13" runat="server" Text="Zip" />:
                                        </td>
                                        <td class="light1-m1">
                                            <asp:TextBox ID="txtZip" runat="server" MaxLength="10" Columns="10" CssClass="clear-m1" />
                                            <asp:RequiredFieldValidator ID="reqZipVal" runat="server" Text="Zip is required" ControlToValidate="txtZip" Display="Dynamic" EnableClientScript="false" ForeColor="Red" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="gray11">
                                            <asp:Localize ID="loc14" runat="server" Text="Phone" />:
                                        </td>
                                        <td class="light1-m1" colspan="3">
                                            <asp:TextBox ID="txtPhone" runat="server" MaxLength="20" Columns="30" CssClass="clear-m1" />
                                            <asp:RequiredFieldValidator ID="reqPhone" runat="server" Text="Telephone number is mandatory" ControlToValidate="txtPhone" Display="Dynamic" EnableClientScript="false" ForeColor="Red" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="gray11">
                                            <asp:Localize ID="loc15" runat="server" Text="Country" />:
                                        </td>
                                        <td class="light1-m1" colspan="3">
                                            <asp:DropDownList ID="ddlCountries" runat="server" CssClass="clear-m1" />
                                        </td>
                                    </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <uc:OrderSummary ID="orderdet" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <ocw:OcSmallButton ID="btnContinue" runat="server" EnableViewState="false" Text="Continue">
                                <Icon PrimaryIconUrl="~/images/icons/Small/Continue.gif" />
                            </ocw:OcSmallButton>
                            <ocw:OcSmallButton ID="btnPayPal" runat="server" EnableViewState="false" Text="Paypal">
                                <Icon PrimaryIconUrl="~/images/icons/Small/PayPal.gif" />
                            </ocw:OcSmallButton>
                            <ocw:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel">
                                <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                            </ocw:OcSmallButton>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <%= payPalStr %>

</asp:Content>
