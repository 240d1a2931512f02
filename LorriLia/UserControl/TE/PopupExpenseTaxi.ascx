<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="PopupExpenseTaxi.ascx.cs"
    Inherits="LorriLia.UserControl.TE.PopupExpenseTaxi" %>

<script type="text/javascript" language="javascript">
    function loadPopupExpDataTaxi() {
        var amtT = TEIdPattern.InputObject(rowClicked, columnClicked);
        var hdnTDetail = TEIdPattern.HiddenObject(rowClicked, columnClicked);
        var expItm = TEIdPattern.TEChildObject(rowClicked);
        var dataStr = hdnTDetail.value; var eiAll = ''; var detText = '';
        var lbTDate = document.getElementById('<%=lblExpenseDate.ClientID %>');
        var lbTExpType = document.getElementById('<%=lblExpenseType.ClientID %>');
        var tbTLineName = document.getElementById('<%=txtTaxiLineName.ClientID %>');
        var tbTCity = document.getElementById('<%=txtCity.ClientID %>');
        var tbTDesc = document.getElementById('<%=txtDescription.ClientID %>');
        var ddlTBillable = document.getElementById('<%=ddlBillable.ClientID %>');
        var ddlTPayMethod = document.getElementById('<%=ddlPaymentMethod.ClientID %>');
        var tbTTax = document.getElementById('<%=txtTax.ClientID %>');
        var jsonObject = new ExpenseTaxiJson(new ExpenseJson());
        if (dataStr != '') {
            jsonObject.parse(dataStr);
        }

        lbTDate.innerHTML = teDate;
        lbTExpType.innerHTML = expItm.get_text();
        var billable;
        var billmod;

        if (dataStr.length == 0 || dataStr.indexOf('|') == -1) {
            eiAll = expItm.get_value();
            var detArr = eiAll.split(':');
            var bilArr = detArr[2].split('|');
            billable = (bilArr[0] == 'Y') ? 0 : 1;
            billmod = (bilArr[1] == 'Y');
        } else {
            billable = jsonObject.expenseJson.bill === 'Y' ? 0 : 1;
            billmod = jsonObject.expenseJson.billmod === 'Y';
        }
        ddlTBillable.selectedIndex = billable;
        ddlTBillable.disabled = !billmod || cssreadonly;
        tbTDesc.value = jsonObject.expenseJson.desc;

            for (var ii = 0; ii < ddlTPayMethod.options.length; ii++) {
                ddlTPayMethod.options[ii].selected = (ddlTPayMethod.options[ii].value == jsonObject.expenseJson.payMeth);
            }

        tbTTax.value = Number(jsonObject.expenseJson.tax);
        tbTLineName.value = jsonObject.taxilineName;
        tbTCity.value = jsonObject.city;
    }

    function SaveExpTaxi() {
        var amtT = TEIdPattern.InputObject(rowClicked, columnClicked);
        var lbTDate = document.getElementById('<%=lblExpenseDate.ClientID %>');
        var lbTExpType = document.getElementById('<%=lblExpenseType.ClientID %>');
        var tbTLineName = document.getElementById('<%=txtTaxiLineName.ClientID %>');
        var tbTCity = document.getElementById('<%=txtCity.ClientID %>');
        var tbTDesc = document.getElementById('<%=txtDescription.ClientID %>');
        var ddlTBillable = document.getElementById('<%=ddlBillable.ClientID %>');
        var ddlTPayMethod = document.getElementById('<%=ddlPaymentMethod.ClientID %>');
        var tbTTax = document.getElementById('<%=txtTax.ClientID %>');
        var isNotSave = (tbTLineName.value.trim() === '' || tbTCity.value.trim() === '');
        var valid1 = tbTTax.value.trim().match('(^([0-9]+([.]([0-9])+)?)$|^([.][0-9]+)$)');

        if (!isNotSave) {
            if (tbTTax.value.trim() !== '' && valid1 === null) {
                $get('<%=Div.ClientID %>').style.display = 'block';
                return;
            }

            var base = new ExpenseJson();
            base.expDt = teDate;
            base.desc = tbTDesc.value;
            base.bill = ddlTBillable.options[ddlTBillable.selectedIndex].value;
            base.billMod = ddlTBillable.disabled ? 'N' : 'Y';
            base.payMeth = ddlTPayMethod.options[ddlTPayMethod.selectedIndex].value;
            base.tax = tbTTax.value;
            base.amt = amtT.value;

            var expenseTaxiJson = new ExpenseTaxiJson(base);
            expenseTaxiJson.taxilineName = tbTLineName.value;
            expenseTaxiJson.city = tbTCity.value;
            var detailsStr = expenseTaxiJson.toString();

            var showtick = (detailsStr.length > 0);
            SaveDetails(detailsStr, showtick);
        }
    }

</script>

<div id="ExpDetPanelTaxi" runat="server">
    <table id="tblExpenseDetails" runat="server">
        <tr>
            <td>
                <fieldset class="viewForm">
                <table>

                    <tr>
                        <td >
                            <asp:Localize runat="server" ID="loc3" Text="Date:" />
                        </td>
                        <td >
                            <asp:Label ID="lblExpenseDate" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize runat="server" ID="loc4" Text="Expense Type:" />
                        </td>
                        <td >
                            <asp:Label ID="lblExpenseType" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize runat="server" ID="loc5" Text="Billable:" />
                        </td>
                        <td >
                            <asp:DropDownList ID="ddlBillable" runat="server" AutoPostBack="false" Width="55px">
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td class="required nowrap">
                            <asp:Label ID="lblDepartureAirportMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize runat="server" ID="loc6" Text="Taxi Line Name:" />
                        </td>
                        <td >
                            <asp:TextBox ID="txtTaxiLineName" MaxLength="50" Size="30" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="required">
                            <asp:Label ID="lblArrivalAirportMandatory" runat="server" Text="*"></asp:Label>
                            <asp:Localize runat="server" ID="loc7" Text="City:" />
                        </td>
                        <td >
                            <asp:TextBox ID="txtCity" MaxLength="50" Size="30" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize runat="server" ID="loc10" Text="Description:" />
                        </td>
                        <td >
                            <asp:TextBox ID="txtDescription" Rows="2" Columns="30" Wrap="true" runat="server"
                                TextMode="MultiLine"  />
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize runat="server" ID="loc11" Text="Payment Type:" />
                        </td>
                        <td >
                            <asp:DropDownList ID="ddlPaymentMethod" runat="server">
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize runat="server" ID="loc14" Text="Tax:" />
                        </td>
                        <td >
                            <asp:TextBox ID="txtTax" MaxLength="10" Size="6" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" class="t-left">
                            <div id="txyDiv" runat="server" style="color:Red; display:none;"> 
                                 <asp:Localize runat="server" ID="Localize1" Text="All required (*) fields should be filled." /> 
                            </div>
                            <div id="Div" runat="server" style="color: Red; display: none;">
                                <asp:Localize runat="server" ID="Localize3" Text="(Tax) Numeric Value Is Expected.
                                " />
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
                    <input type="button" onclick='javascript: SaveExpTaxi();' value="Save" />
                </div>
                <div class="p-t-12 p-l-12">
                    <a href="javascript:void();" class="LoginControl" onclick='javascript:HideModal();'>Cancel</a>
                </div>
            </td>
        </tr>
    </table>
</div>
