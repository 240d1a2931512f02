<%@ Page Language="C#" AutoEventWireup="true" Inherits="LorriLia.Configuration.ManualFileUpdate" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title></title>
</head>
<body>
   <div id="pageBody">
        <div id="header">
            <a href="../index.html">
                <img src="../images/logo.jpg" width="155" height="75" style="border: none;" alt="" />
            </a>
        </div>
        <form id="form1" runat="server">
        <oc:ocwebresource id="ZenreNoResource1" runat="server" isbasicfunctions="True" />
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true"/>
        <table style="margin: 25px 0 25px 70px; width: 800px;">
            <div runat="server" id="conDiv" visible="false">
                <tr>
                    <td class="clear-l1 bold" style="padding-bottom: 10px" runat="server" id="tdDbConfigAccessDenied">
               
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:TextBox ID="txtconnStr" runat="server" TextMode="MultiLine" Columns="80" Rows="6" ReadOnly="true" ></asp:TextBox>
						<hr/>
                    </td>
                </tr>
            </div>
            <div runat="server" id="conSmtp" visible="false" style="margin-top: 15px">
                <tr>
                    <td class="clear-l1 bold" style="padding-bottom: 10px" runat="server" id="tdDynamicConfigAccessDenied">                 
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:TextBox ID="txtsmtpStr" runat="server" TextMode="MultiLine" Columns="80" Rows="6" ReadOnly="true" ></asp:TextBox>
                    </td>
                </tr>
            </div>
            <div runat="server" id="divWebConfigAccessDenied" visible="false" style="margin-top: 15px">
                <tr>
                    <td class="clear-l1 bold" style="padding-bottom: 10px" runat="server" id="tdWebConfigAccessDenied">                     
                    </td>
                </tr>
            </div>
            <div runat="server" id="divWebConfigError" visible="false" style="margin-top: 15px">
                <tr>
                    <td class="clear-l1 bold" style="padding-bottom: 10px" runat="server" id="tdWebConfigError">                     
                    </td>
                </tr>
            </div>            
            <div runat="server" id="divGeneralError" visible="false" style="margin-top: 15px">
                <tr>
                    <td class="clear-l1 bold" style="padding-bottom: 10px" runat="server" id="tdGeneralError">                     
                    </td>
                </tr>
            </div>            
            <tr>
            <td>
            <oc:ocsmallbutton ID="hypNavigate" runat="server" NavigateUrl="~/default.aspx"
                                    EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/go.gif" Text="Proceed"
                                    AutoPostBack="false" OnClientClicking="transferWindow" Style="clear: both; margin:12px 0 0 620px"
                                    Skin="Office2007">
            </oc:ocsmallbutton>
            </td>
            </tr>
        </table>
        </form>
    </div>
</body>
</html>
