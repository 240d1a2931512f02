<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="EditDetail.aspx.cs" Inherits="LorriLia.Mobile.Timesheet.EditDetail" Async="true" EnableEventValidation="false" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/Mobile/control/header.ascx" TagPrefix="uc" TagName="header" %>
<%@ Register Src="~/Mobile/control/headpart.ascx" TagPrefix="uc" TagName="headpart" %>
<%@ Register Src="~/Mobile/control/footer.ascx" TagPrefix="uc" TagName="footer" %>
<%@ Register Src="~/Mobile/DeletePopup.ascx" TagPrefix="uc" TagName="DeletePopup" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml" id="no-fouc">
<uc:header runat="server" />
<body>
    <form id="form1" runat="server">
    <script type="text/javascript" src="//cdnjs.cloudflare.com/ajax/libs/jquery/3.3.1/jquery.min.js"></script>
        <script type="text/javascript">
            function populateTasks(ctrl) {
                 $('html, body').css("cursor", "wait");
                $.ajax({
                type: "POST",
                url: '<%= vDirPath %>'+ 'Mobile/Timesheet/EditDetail.aspx/LoadClientData',
                data: "{'selectedValue':'" + ctrl.value + "'}",
                contentType: "application/json; charset=utf-8",
                dataType: "json",
                //Check:https://stackoverflow.com/a/13853781
                success: function (response) {
                    var obj = JSON.parse(response.d);
                    var select = $("#pcChild");
                    $("#pcChild option").remove();

                    $.each(obj, function (key) {
                        var optTempl = $('<option></option>').val(obj[key].Value).text(obj[key].Text);
                        select.append(optTempl);
                    });
                    var option = $($("option", select).get(0));
                    option.attr('selected', 'selected');
                    select.selectmenu();
                    select.selectmenu('refresh', true);

                    select.trigger("change");
                    $('html, body').css("cursor", "auto");
                },
                error: function (XMLHttpRequest, textStatus, errorThrown) {
                    alert("Request: " + XMLHttpRequest.toString() + "\n\nStatus: " + textStatus + "\n\nError: " + errorThrown);
                    $('html, body').css("cursor", "auto");
                }
            });
            }

            function populateBillable(ctrl) {
                var taskVal = ctrl.value;
                var taskDtls = taskVal.split("|");   

                var ddlBill = $("#ddlBillable");

                ddlBill.val(taskDtls[1]).change();
                ddlBill.prev().text($("#ddlBillable option:selected").text());

                if(taskDtls[2] === "Y")
                    ddlBill.removeAttr('disabled');
                else
                    ddlBill.attr("disabled", "disabled");
            }

            </script>
        <div data-role="page">
            <uc:headpart ID="headPart" runat="server" />
            <div id="content" runat="server" data-role="content" style="padding-bottom: 0px !important;">
                <div class="center">
                    <div class="ui-grid-a">
                    </div>
                <div class="ui-grid-b center buttonHeight" 
                    data-role="controlgroup" 
                    data-type="horizontal">
                    <button id="btnSave" runat="server" class="ui-btn ui-btn-raised margin-right clr-primary" data-inline="true" data-mini="true">
                        <i class="zmdi zmdi-check-circle"></i>&nbsp;Save</button>
                    <a id="btnDelete" runat="server" href="#popupDialog" data-rel="popup" data-position-to="window" data-transition="pop" class="ui-btn ui-btn-raised margin-right clr-warning" data-inline="true" data-mini="true">
                        <i class="zmdi zmdi-delete"></i>&nbsp;Delete</a>
                    <button class="ui-btn ui-btn-raised" id="btnCancel" runat="server">
                        <i class="zmdi zmdi-close-circle"></i>&nbsp;Cancel</button>
                    </div>
                    <uc:DeletePopup ID="deletePopup" runat="server" />
                </div>
                <div>
                    <asp:Label ID="notifyMsg" runat="server" Visible="false" ForeColor="Red"></asp:Label>
                </div>

                <asp:Label ID="lblError" runat="server" Visible="false" ForeColor="Red" Style="margin: 10px"></asp:Label>
                <div class="nd2-card">
                    <ul  id="ulList" data-role="listview" data-inset="true">
                        <li data-mini="true">
                            <label for="ddlDate">
                            Date 
                            </label>
                            <span class="value">
                                <asp:DropDownList ID="ddlDate" runat="server" data-mini="true"></asp:DropDownList>
                            </span>
                        </li>
                        <li data-mini="true">
                            <label for="pcParent" id="lblCustomerProject" runat="server">
                            </label>
                            <span class="value">
                                <asp:DropDownList ID="pcParent" runat="server" ClientIDMode="Static" onchange="javascript:populateTasks(this);" data-mini="true" EnableViewState="true"></asp:DropDownList>
                            </span>
                        </li>
                        <li data-mini="true">
                            <label for="pcChild" id="lblTask" runat="server">
                            </label>
                            <span class="value">
                                <asp:DropDownList ID="pcChild" runat="server" ClientIDMode="Static" data-mini="true" data-role="select" onchange="javascript:populateBillable(this);" EnableViewState="true"></asp:DropDownList>
                            </span>
                        </li>
                        <li id="liPayRoll" runat="server" data-mini="true">
                            <label for="ddlPayroll">
                                Payroll</label>
                            <span class="value">
                                <asp:DropDownList ID="ddlPayroll" runat="server" ClientIDMode="Static" EnableViewState="true" data-mini="true" data-inline="true"></asp:DropDownList>
                            </span>
                        </li>
                        <li id="liBillable" runat="server" data-mini="true">
                            <label for="ddlBillable">
                                Billable</label>
                            <span class="value">
                                <asp:DropDownList ID="ddlBillable" runat="server" EnableViewState="true" ClientIDMode="Static" data-mini="true" data-inline="true">
                                    <asp:ListItem Value="Y">Yes</asp:ListItem>
                                    <asp:ListItem Value="N">No</asp:ListItem>
                                </asp:DropDownList>
                            </span>
                        </li>
                        <li data-mini="true">
                            <label for="txtDuration" class="red" >
                                *Duration</label>
                            <span class="value">
                                <asp:TextBox ID="txtDuration" runat="server" type="number" EnableViewState="true"></asp:TextBox>
                            </span>
                        </li>
                        <li id="liDesc" runat="server" data-mini="true">
                            <label for="txtDesc">
                                Description</label>
                            <asp:TextBox ID="txtDesc" runat="server" Rows="3" Columns="22" Font-Size="16px" TextMode="MultiLine" EnableViewState="true"></asp:TextBox>
                        </li>
                        <li
                            data-mini="true">
                            <label for="txtComments">Comments</label>
                            <asp:TextBox ID="txtComments" runat="server" Rows="3" Columns="22" Font-Size="16px" TextMode="MultiLine" EnableViewState="true"></asp:TextBox>
                            <asp:Literal ID="litComments" runat="server"></asp:Literal>
                        </li>
                    </ul>
                </div>
                <div class="ui-grid-b center buttonHeight" data-role="controlgroup" data-type="horizontal">

                    <button id="btnBottomSave" runat="server" class="ui-btn ui-btn-raised margin-right clr-primary" data-inline="true" data-mini="true">
                        <i class="zmdi zmdi-check-circle"></i>&nbsp;Save</button>
                    <a id="btnBottomDelete" runat="server" href="#popupDialog" data-rel="popup" data-position-to="window" data-transition="pop" class="ui-btn ui-btn-raised margin-right clr-warning" data-inline="true" data-mini="true">
                        <i class="zmdi zmdi-delete"></i>&nbsp;Delete</a>
                    <button id="btnBottomCancel" runat="server" class="ui-btn ui-btn-raised margin-right">
                        <i class="zmdi zmdi-close-circle"></i>&nbsp; Cancel</button>
                </div>
            </div>
            <uc:footer runat="server" />
        </div>
    </form>
</body>
</html>
