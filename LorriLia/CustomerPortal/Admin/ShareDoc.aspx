<%@ Page Language="C#" AutoEventWireup="false" CodeFile="ShareDoc.aspx.cs" Inherits="LorriLia.CustomerPortal.Admin.ShareDoc" ValidateRequestMode="Disabled" %>

<!DOCTYPE html>
<%@ Register TagPrefix="uc" TagName="SimpleEmail" Src="~/general/email/simpleemail.ascx" %>
<%@ Register TagPrefix="uc" TagName="ToolTip" Src="~/UserControl/ToolTip.ascx" %>
<%@ Register TagPrefix="uc" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>


<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>

    <style>
   
</style>
</head>


<body>
        <form id="form1" runat="server">
    <div id="mainDiv" runat="server" class="boxBorder" style="width: 90%; top:20px; margin-left:20px; margin-top:20px">
        <uc:Notify ID="notify1" runat="server" Visible="false" />    
        <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
                <b>A share has been created</b>
           <br>
                <div style="margin: 5px">
                    <asp:Label ID="lblName" runat="server" AssociatedControlID="txtName" Style="vertical-align: text-bottom; font-size: 14px" class="required" Text="*Share Name:"></asp:Label><br />
                    <asp:TextBox ID="txtName" runat="server" Width="500px"></asp:TextBox>
                </div>

                <div style="clear: both"></div>

                <div style="margin: 10px 0 0 5px;">
                    <asp:Label ID="lblurl" runat="server" AssociatedControlID="txtName" Style="vertical-align: text-bottom; font-size: 14px" class="required" Text="Url:"></asp:Label><br />
                    <asp:TextBox ID="txtUrl" runat="server" Width="500px"></asp:TextBox>
                    <asp:PlaceHolder ID="placeHolderComponent" runat="server"></asp:PlaceHolder>
                    <div style="margin-top: 15px;">
                        <asp:Button ID="btnEmail" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/emaillabel.png" Text="Send Email" AlternateText="Email" />&nbsp;
                        <asp:Button ID="btnDone" runat="server" EnableViewState="false" Text="Done" />&nbsp;
                        <asp:LinkButton ID="lbtnDel" runat="server" EnableViewState="false" Text="Delete Share"></asp:LinkButton>
                    </div>
                </div>
    </div>

    <div id="emailDiv" runat="server" style="padding: 20px; display: none">
        <uc:SimpleEmail ID="emailSender" runat="server" />
        <br />
        <asp:Button ID="btnSendMail" runat="server" EnableViewState="false" Text="Send" />
    </div>
        </form>
</body>
</html>
