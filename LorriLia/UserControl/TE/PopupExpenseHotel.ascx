<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="PopupExpenseHotel.ascx.cs" Inherits="LorriLia.UserControl.TE.PopupExpenseHotel" %>
<script type="text/javascript" language="javascript">
    function loadPopupExpDataHotel() {
        var amtH = TEIdPattern.InputObject(rowClicked, columnClicked);
        var hdnHDetail = TEIdPattern.HiddenObject(rowClicked, columnClicked);
        var expItm = TEIdPattern.TEChildObject(rowClicked);
        var dataStr = hdnHDetail.value; var eiAll = ''; var detText = '';
        var lbHDate = document.getElementById('<%= lblExpenseDate.ClientID %>');
        var lbHExpType = document.getElementById('<%= lblExpenseType.ClientID %>');
        var tbHName = document.getElementById('<%= txtHotelName.ClientID %>');
        var tbHCity = document.getElementById('<%= txtCity.ClientID %>');
        var tbHDateFrm = document.getElementById('<%= txtFromDate.ClientID %>');
        var tbHDateTo = document.getElementById('<%= txtToDate.ClientID %>');
        var tbHDesc = document.getElementById('<%= txtDescription.ClientID %>');
        var ddlHBillable = document.getElementById('<%= ddlBillable.ClientID %>');
        var ddlHPayMethod = document.getElementById('<%= ddlPaymentMethod.ClientID %>');
        var tbHTax = document.getElementById('<%= txtTax.ClientID %>');
        var jsonObject = new ExpenseHotelJson(new ExpenseJson());
        if (dataStr !== '') {
            jsonObject.parse(dataStr);
        }
        var billable;
        var billmod;

        lbHDate.innerHTML = teDate;
        lbHExpType.innerHTML = expItm.get_text();
        if (dataStr.length === 0 || dataStr.indexOf('|') === -1) {
            eiAll = expItm.get_value();
            var detArr = eiAll.split(':');
            var bilArr = detArr[2].split('|');
            billable = (bilArr[0] === 'Y') ? 0 : 1;
            billmod = (bilArr[1] === 'Y');
        }
        else {
            billable = (jsonObject.expenseJson.bill === 'Y') ? 0 : 1;
            billmod = (jsonObject.expenseJson.billmod === 'Y');
        }
        ddlHBillable.selectedIndex = billable;
        ddlHBillable.disabled = !billmod || cssreadonly;
        tbHDesc.value = jsonObject.expenseJson.desc;

        for (var ii = 0; ii < ddlHPayMethod.options.length; ii++) {
            ddlHPayMethod.options[ii].selected = (ddlHPayMethod.options[ii].value === jsonObject.expenseJson.payMeth);
        }
        var frmDt = (new Date(jsonObject.fromDate).getFullYear() === 1) ? "" : jsonObject.fromDate;
        var toDt = (new Date(jsonObject.toDate).getFullYear() === 1) ? "" : jsonObject.toDate;

        tbHTax.value = Number(jsonObject.expenseJson.tax);
        tbHName.value = jsonObject.hotelName;
        tbHCity.value = jsonObject.city;
        tbHDateFrm.value = frmDt;
        tbHDateTo.value = toDt;
    }

    function SaveExpHotel() {
        var amtH = TEIdPattern.InputObject(rowClicked, columnClicked);
        var lbHDate = document.getElementById('<%= lblExpenseDate.ClientID %>');
        var lbHExpType = document.getElementById('<%= lblExpenseType.ClientID %>');
        var tbHName = document.getElementById('<%= txtHotelName.ClientID %>');
        var tbHCity = document.getElementById('<%= txtCity.ClientID %>');
        var tbHDateTo = document.getElementById('<%= txtToDate.ClientID %>');
        var tbHDateFrm = document.getElementById('<%= txtFromDate.ClientID %>');
        var tbHDesc = document.getElementById('<%= txtDescription.ClientID %>');
        var ddlHBillable = document.getElementById('<%= ddlBillable.ClientID %>');
        var ddlHPayMethod = document.getElementById('<%= ddlPaymentMethod.ClientID %>');
        var tbHTax = document.getElementById('<%= txtTax.ClientID %>');
        var isNotSave = (tbHName.value.trim() === '' || tbHCity.value.trim() === '' || tbHDateTo.value.trim() === '' || tbHDateFrm.value.trim() === '');
        var valid1 = tbHTax.value.trim().match('(^([0-9]+([.]([0-9])+)?)$|^([.][0-9]+)$)');

        if (!isNotSave) {
            if (tbHTax.value.trim() !== '' && valid1 === null) {
                $get('<%= Div.ClientID %>').style.display = 'block';
                return;
            }
            if (new Date(tbHDateFrm.value.trim()) > new Date(tbHDateTo.value.trim())) {
                $get('<%= dateDif.ClientID %>').style.display = 'block';
                return;
            }
            var base = new ExpenseJson();
            base.expDt = teDate;
            base.desc = tbHDesc.value;
            base.bill = ddlHBillable.options[ddlHBillable.selectedIndex].value;
            base.billMod = ((ddlHBillable.disabled) ? 'N' : 'Y');
            base.payMeth = ddlHPayMethod.options[ddlHPayMethod.selectedIndex].value;
            base.tax = tbHTax.value;
            base.amt = amtH.value;

            var expenseHotelJson = new ExpenseHotelJson(base);
            expenseHotelJson.hotelName = tbHName.value;
            expenseHotelJson.city = tbHCity.value;
            expenseHotelJson.fromDate = tbHDateFrm.value;
            expenseHotelJson.toDate = tbHDateTo.value;

            var detailsStr = expenseHotelJson.toString();

            var showtick = (detailsStr.length > 0);
            SaveDetails(detailsStr, showtick);
        }
        else {
            $get('<%= htlDiv.ClientID %>').style.display = 'block';
        }
    }

</script>

<div id="ExpDetPanelHotel" runat="server">
    <table id="tblExpenseDetails" runat="server">
        <tr>
            <td>
                <fieldset class="viewForm">
                <table>
                     <tr>
                        <td >
                            <asp:Localize ID="loc3" runat="server" Text="Date:"></asp:Localize>
                        </td>
                        <td >
                            <asp:Label ID="lblExpenseDate" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="nowrap">
                            <asp:Localize ID="loc4" runat="server" Text="Expense Type:"></asp:Localize>
                        </td>
                        <td >
                            <asp:Label ID="lblExpenseType" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize ID="loc5" runat="server" Text="Billable:"></asp:Localize>
                        </td>
                        <td >
                            <asp:DropDownList ID="ddlBillable" runat="server" AutoPostBack="false" Width="55px">
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td class="required nowrap" >
                            <asp:Label ID="lblDepartureAirportMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc6" runat="server" Text="Hotel Name:"></asp:Localize>
                        </td>
                        <td >
                            <asp:TextBox ID="txtHotelName" runat="server" MaxLength="50" Size="30"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="required">
                            <asp:Label ID="lblArrivalAirportMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc7" runat="server" Text="City:"></asp:Localize>
                        </td>
                        <td >
                            <asp:TextBox ID="txtCity" runat="server" MaxLength="50" Size="30"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="required">
                            <asp:Label ID="lblDepartureDateMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc8" runat="server" Text="From Date:"></asp:Localize>
                        </td>
                        <td >
                            <asp:TextBox ID="txtFromDate" runat="server" value="" onfocus="this.select();scwShow(this,event);" onclick="event.cancelBubble=true;scwShow(this,event);"></asp:TextBox>
                            <asp:Label ID="Label1" runat="server" Css="">(<%= dateFormatStr %>)</asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="required">
                            <asp:Label ID="lblArrivalDateMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize ID="loc9" runat="server" Text="To Date:"></asp:Localize>
                        </td>
                        <td >
                            <asp:TextBox ID="txtToDate" runat="server" value="" onfocus="this.select();scwShow(this,event);" onclick="event.cancelBubble=true;scwShow(this,event);"></asp:TextBox>
                            <asp:Label ID="Label2" runat="server" Css="">(<%= dateFormatStr %>)</asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td >                            
                            <asp:Localize ID="loc10" runat="server" Text="Description:"></asp:Localize>
                        </td>
                        <td >
                            <asp:TextBox ID="txtDescription" runat="server" Rows="2" Columns="30" Wrap="true" TextMode="MultiLine"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="nowrap" >
                            <asp:Localize ID="loc11" runat="server" Text="Payment Type:"></asp:Localize>
                        </td>
                        <td >
                            <asp:DropDownList ID="ddlPaymentMethod" runat="server" Width="168px">
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize ID="loc14" runat="server" Text="Tax:"></asp:Localize>
                        </td>
                        <td >
                            <asp:TextBox ID="txtTax" runat="server" MaxLength="10" Size="6"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" class="t-left">
                            <div id="htlDiv" runat="server" style="color:Red; display:none;"> 
                                <asp:Localize ID="Localize1" runat="server" Text="All required (*) fields should be filled."></asp:Localize> 
                            </div>
                            <div id="Div" runat="server" style="color: Red; display: none;">
                                <asp:Localize ID="Localize3" runat="server">(Tax) Numeric Value Is Expected.
                                </asp:Localize>
                            </div>
                            <div id="dateDif" runat="server" style="color: Red; display: none;">
                                <asp:Localize ID="Localize2" runat="server">Error: From Date should be before the To Date.
                                </asp:Localize>
                            </div>
                        </td>
                    </tr>
                </table>
                    </fieldset>
            </td>
        </tr>
        <tr>
            <td class="p-t-16 d-flex">
                <div id="tdSave" runat="server">
                    <input type="button" onclick='javascript: SaveExpHotel();'
                        value="Save" />
                </div>
                <div class="p-t-12 p-l-12">
                    <a href="javascript:void();" class="LoginControl" onclick='javascript:HideModal();'>Cancel</a>
                </div>
            </td>
        </tr>
    </table>
</div>
