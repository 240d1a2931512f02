<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.UserControl.TE.PopupExpenseAT" %>
<div id="ExpDetPanelAT" runat="server" style="display: none;">
    <table id="tblExpenseDetails" runat="server" cellpadding="0" cellspacing="0">
        <tr>
            <td colspan="2" style="border: 0px; margin: 0px;">
            </td>
        </tr>
        <tr>
            <td>
                <table cellpadding="2" cellspacing="2">
                    <tr>
                        <td colspan="2" class="clear-s1">
                            <asp:Localize ID="loc2" runat="server" Text="All Fields marked * are required"></asp:Localize>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc3" runat="server" Text="Date:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="lblExpenseDate" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc4" runat="server" Text="Expense Type:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="lblExpenseType" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc5" runat="server" Text="Billable:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:DropDownList ID="ddlBillable" runat="server" AutoPostBack="false"></asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Label ID="lblDepartureAirportMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc6" runat="server" Text="Departure Airport:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtDepartureAirport" runat="server" MaxLength="50" Size="30"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Label ID="lblArrivalAirportMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc7" runat="server" Text="Arrival Airport:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtArrivalAirport" runat="server" MaxLength="50" Size="30"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Label ID="lblDepartureDateMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc8" runat="server" Text="Departure Date:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtDeptDate" runat="server" value="" onfocus="this.select();scwShow(this,event);" onclick="event.cancelBubble=true;scwShow(this,event);"></asp:TextBox>
                            <asp:Label ID="Label1" runat="server" CssClass="clear-s1">(<%= dateFormat %>)</asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Label ID="lblArrivalDateMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc9" runat="server" Text="Arrival Date:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtArrDate" runat="server" value="" onfocus="this.select();scwShow(this,event);" onclick="event.cancelBubble=true;scwShow(this,event);"></asp:TextBox>
                            <asp:Label ID="Label2" runat="server" CssClass="clear-s1">(<%= dateFormat %>)</asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Label ID="lblDescriptionMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc10" runat="server" Text="Description:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtDescription" runat="server" Rows="3" Columns="30" Wrap="true" TextMode="MultiLine"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc11" runat="server" Text="Payment Method:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:DropDownList ID="ddlPaymentMethod" runat="server"></asp:DropDownList>
                        </td>
                    </tr>
                    
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc14" runat="server" Text="Tax:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtTax" runat="server" MaxLength="10" Size="6"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        
                        <td colspan="2">
                            <div id="atDiv" runat="server" style="color:Red; display:none;"> 
                                 <asp:Localize ID="Localize1" runat="server" Text="All required (*) fields should be filled."></asp:Localize> 
                            </div>
                            <div id="Div" runat="server" style="color: Red; display: none;">
                                <asp:Localize ID="Localize3" runat="server">(Tax) Numeric Value Is Expected.
                                </asp:Localize>
                            </div>
                            <div id="dateDif" runat="server" style="color: Red; display: none;">
                                <asp:Localize ID="Localize2" runat="server">Departure Date should be ahead Arrival Date.
                                </asp:Localize>
                            </div>
                            <table>
                                <tr>
                                    <td id="tdSave" runat="server">
                                        <input type="button" class="cssPopupButton" onclick='javascript:SaveExpAT();' value="Save" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</div>
