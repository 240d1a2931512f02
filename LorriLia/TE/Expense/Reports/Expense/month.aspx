<%@ page language="C#" autoeventwireup="false" inherits="LorriLia.TE.Expense.Reports.Expense.Month" %>

<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="OCui" %>
<%@ Register Src="~/UserControl/reports/reportsCrystal.ascx" TagName="reportsCrystal" TagPrefix="uc2" %>
<%@ Register src="~/te/expense/Menus.ascx" tagname="Menu" tagprefix="OC1" %>
<%@ Register src="~/te/expense/ReportHeader.ascx" tagname="ReportHeader" tagprefix="uc3" %>
<%@ Register src="~/UserControl/Framework/Buttonbar.ascx" tagname="Buttonbar" tagprefix="uc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>    
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <OCui:OCScriptManager id="ScriptManager1" runat="server">
    </OCui:OCScriptManager>
    <uc3:ReportHeader ID="rptHeader" runat="server" />
    <table class="topgap">
        <tr>
            <td class="heading">
                <%= reportName %>
            </td>
        </tr>
        <tr>
            <td>
                <table class="boxBorder">
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc21" runat="server" Text="Month:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:DropDownList ID="ddlMonth" runat="server">
                            </asp:DropDownList>
                            &nbsp;
                            <asp:DropDownList ID="ddlYear" runat="server">
                            </asp:DropDownList>
                            <OCui:OcSmallButton ID="butSubmit" runat="server" CommandName="Submit" EnableViewState="False" Icon-PrimaryIconUrl="~/images/icons/Small/Submit.gif" Text="Next" OnCommand="butCommand" />
                        </td>
                        <td>
                            <OCui:OcSmallButton ID="butCancel" runat="server" CommandName="Cancel" EnableViewState="False" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" Text="Cancel" OnCommand="butCommand" />
                        </td>
                        <td style="width: 20px">
                        </td>
                        <td>
                            <asp:DropDownList ID="ddlExport" runat="server">
                            </asp:DropDownList>
                        </td>
                        <td>
                            <OCui:OcSmallButton ID="butExport" runat="server" CommandName="Export" EnableViewState="False" Icon-PrimaryIconUrl="~/images/icons/Small/Export.gif" Text="Export" OnCommand="butCommand" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td align="left">
                <uc2:reportsCrystal ID="cv2" runat="server" Visible="False" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
