<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TimesheetDetails.aspx.cs" Inherits="LorriLia.Mobile.Timesheet.TimesheetDetails" EnableEventValidation="false" EnableViewStateMac="true" EnableViewState="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/Mobile/header.ascx" TagPrefix="uc" TagName="header" %>
<%@ Register Src="~/Mobile/headpart.ascx" TagPrefix="uc" TagName="headpart" %>
<%@ Register Src="~/Mobile/logout.ascx" TagPrefix="uc" TagName="logout" %>
<%@ Register Src="~/Mobile/footer.ascx" TagPrefix="uc" TagName="footer" %>
<%@ Register Src="~/Mobile/control/leftPanel.ascx" TagPrefix="uc" TagName="leftPanel" %>
<%@ Register Src="~/Mobile/photoattach.ascx" TagPrefix="uc" TagName="photoattach" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml" id="no-fouc">
<style type="text/css">
    .odd {
        background-color: #ada
    }

    .even {
        background-color: #ccc
    }
</style>
<uc:header runat="server" />

<body>
    <form id="form1" runat="server">
         <oc:OCScriptManager runat="server" />
        <div data-role="page">
            <uc:headpart ID="headPart" runat="server" />
            <div id="content" data-role="content">
                <div class="nd2-card center">
                    <div data-role="fieldcontain" id="liSubmit" runat="server">
                        <input id="btnSubmit" runat="server" type="button" value="Submit" data-mini="true" data-inline="true" />
                        &nbsp;       

                    <asp:DropDownList ID="ddlRoutingList" runat="server" Visible="false" data-mini="true" data-inline="true"></asp:DropDownList>
                        <asp:Label ID="lblSubmitUser" runat="server" Visible="false"></asp:Label>
                    </div>
                    <div id="liApproveReject" runat="server" class="center">
                        <input id="btnApprove" runat="server" type="button" data-mini="true" data-inline="true" value="Approve Timesheet" />
                        <input id="btnReject" runat="server" type="button" data-mini="true" data-inline="true" value="Reject Timesheet" />
                    </div>
                </div>
                <div style="clear: both">


                    <span id="liDesc" runat="server">
                        <br />
                        <span class="value">
                            <asp:Label ID="lblError" runat="server" Visible="false" ForeColor="Red"></asp:Label>
                        </span>
                    </span>

                </div>

                <div class="ui-grid-b center buttonHeight" data-role="controlgroup" data-type="horizontal">

                    <a id="popupLink" runat="server" href="#popupDialog" data-rel="popup" data-position-to="window" data-transition="pop" class="ui-btn ui-btn-raised button-wrap clr-warning waves-button waves-effect" visible='<%# DeleteVisible() %>'>
                        <i class="zmdi zmdi-delete ui-pull-left"></i>&nbsp;Delete</a>
                    <button id="btnAddNew" runat="server" class="ui-btn ui-btn-raised button-wrap clr-primary waves-button waves-effect">
                        <i class="zmdi zmdi-plus-circle"></i>
                        &nbsp;New</button>
                    <button id="btnCancel" runat="server" class="ui-btn ui-btn-raised" data-inline="true" data-mini="true">
                        <i class="zmdi zmdi-close-circle"></i>&nbsp;Cancel
                    </button>
                </div>


                <div 
                    data-role="popup" 
                    id="popupDialog" 
                    data-overlay-theme="a"
                    data-theme="b" 
                    data-dismissible="false" 
                    style="max-width: 400px;">
                    <div 
                        data-role="header" 
                        data-theme="a">
                        <h1 
                            style="text-align: center">Delete ?</h1>
                    </div>
                    <div 
                        role="main" 
                        class="ui-content">
                        <h6 class="ui-title">
                            <asp:Label ID="lblConfirmMessage" runat="server"></asp:Label>
                        </h6>
                        <div 
                            data-role="controlgroup" 
                            data-type="horizontal"></div>

                        <asp:Button ID="btnDeletepopup" runat="server" href="#" class="clr-warning ui-btn ui-corner-all ui-shadow ui-btn-inline ui-btn-a" data-rel="back" data-transition="flow" Text="Delete" />
                        &nbsp;
                            <asp:Button ID="btnCancelpopup" runat="server" href="#" class="ui-btn ui-corner-all ui-shadow ui-btn-inline" data-rel="back" Text="Cancel" />

                    </div>
                </div>

                <div class="nd2-card center">
                    <div 
                        class="name" 
                        style="font-size: 18px;">
                        <asp:Literal ID="litUserName" runat="server"></asp:Literal>
                    </div>
                    <div 
                        class="ui-grid-b center" 
                        data-role="controlgroup" 
                        data-type="horizontal">
                        <asp:Literal ID="litPeriod" runat="server"></asp:Literal>
                        &nbsp;To&nbsp;
                        <asp:Literal ID="LitEndPeroid" runat="server"></asp:Literal>
                        <asp:Literal ID="litTotalDuration" runat="server"></asp:Literal>
                    </div>
                </div>

                <asp:Repeater ID="rptTimeDetails" runat="server">
                    <ItemTemplate>
                        <div class="nd2-card">
                            <ul 
                                data-role="listview" 
                                data-inset="true" 
                                class="detail  <%# Container.ItemIndex % 2 == 0 ? "odd" : "even" %>">
                                <li class="default" style="clear: both">
                                    <div style="margin-top: 5px">
                                        <div style="display: inline-block; font-weight: bold">
                                            <asp:Literal ID="litDate" runat="server"></asp:Literal>
                                        </div>
                                        <div style="float: right">
                                            <asp:Literal ID="litDuration" runat="server"></asp:Literal>
                                            <a id="btnEdit" runat="server" data-role="button" data-mini="true" data-inline="true" style="margin: -7px 0 0 0;">
                                                <i class="zmdi zmdi-edit"></i>
                                            </a>
                                        </div>
                                    </div>
                                </li>
                                <li class="default" runat="server">
                                    <asp:Label ID="lblCustomer" runat="server" class="liName"></asp:Label>:
                                    <span class="value">
                                        <asp:Literal ID="litAcc" runat="server"></asp:Literal>
                                    </span>
                                    <br />
                                    <asp:Label ID="lblProject" runat="server" class="liName"></asp:Label>:
                                    <span class="value">
                                        <asp:Literal ID="LitPro" runat="server"></asp:Literal>
                                    </span>
                                    <br />
                                    <asp:Label ID="lblTask" runat="server" class="liName"></asp:Label>:
                                    <span class="value">
                                        <asp:Literal ID="litSvcItem" runat="server"></asp:Literal>
                                    </span>

                                    <span id="liPayRoll" runat="server">
                                        <br />
                                        <span class="liName">Payroll:</span>
                                        <span class="value">
                                            <asp:Literal ID="litPayroll" runat="server"></asp:Literal>
                                        </span>
                                    </span>

                                    <span id="liBillable" runat="server">
                                        <br />
                                        <span class="liName">Billable:</span> 
                                        <span class="value">
                                            <asp:Literal ID="litBillable" runat="server"></asp:Literal>
                                        </span></span>

                                    <span id="liDesc" runat="server">
                                        <br />
                                        <span class="liName">Description:</span>
                                        <div style="white-space: normal;margin-left: 15px">
                                            <asp:Literal ID="litDesc" runat="server"></asp:Literal>
                                        </div>
                                    </span>
                                </li>
                            </ul>
                        </div>
                    </ItemTemplate>
                </asp:Repeater>

                <div style="margin-left: 10px">
                    <div>
                        Comments
                    </div>
                    <ul data-role="listview" data-inset="true" class="detail">
                        <asp:Repeater ID="rptComments" runat="server">
                            <ItemTemplate>
                                <li class="default" style="clear: both; word-break:break-word; white-space:normal">
                                    <asp:Literal runat="server" Text='<%# GetComment(Eval("CommentDate"), Eval("Comment")) %>'></asp:Literal>
                                </li>
                            </ItemTemplate>
                        </asp:Repeater>
                    </ul>
                </div>

                <div class="ui-grid-b center buttonHeight" data-role="controlgroup" data-type="horizontal">

                    <a href="#popupDialog" id="btnBtmDelete" runat="server" data-rel="popup" data-position-to="window" data-transition="pop" class="ui-btn ui-btn-raised button-wrap clr-warning waves-button waves-effect" visible='<%# DeleteVisible() %>'>
                        <i class="zmdi zmdi-delete ui-pull-left"></i>&nbsp;Delete</a>
                    <button id="btnBtmAddNew" runat="server" class="ui-btn ui-btn-raised button-wrap clr-primary waves-button waves-effect">
                        <i class="zmdi zmdi-plus-circle"></i>
                        &nbsp;New</button>
                    <button id="btnBtmCancel" runat="server" class="ui-btn ui-btn-raised" data-inline="true" data-mini="true">
                        <i class="zmdi zmdi-close-circle"></i>&nbsp;Cancel
                    </button>
                </div>

            </div>
            <div id="popup1" runat="server" class="popup">
                <div id="frame" class="confirm_screen">
                    <span><b>Do you want to delete this Timesheet?</b></span> <a href="#" id="btnDelete" runat="server"><span class="gray">Yes </span></a><a class="noeffect"
                            onclick="iWebkit.closepopup(event)">
                            <span class="red">No </span></a>
                </div>
            </div>
            <div id="cover" class="nocover">
            </div>
            <uc:logout runat="server" />
            <uc:footer runat="server" />
        </div>
    </form>
</body>
</html>
