<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.CustomerPortal.Admin.EditItem" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="uc1" TagName="Menus" Src="~/CustomerPortal/Admin/Menus.ascx" %>
<%@ Register TagPrefix="uc1" TagName="ItemNote" Src="~/CustomerPortal/Admin/ItemNote.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="octab" Namespace="LorriLia.CustomControl.UI.TabCtrl" Assembly="LorriLia.CustomControl" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />

    <script language="JavaScript" src="../util.js"></script>

    <uc1:Menus ID="menuup" runat="server" />
    <table cellspacing="2" cellpadding="2" style="width: 90%" border="0" class="topgap">
        <tr>
            <td>
                <oc:OcButton ID="SaveEdits" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                	<ContentTemplate>
                		<i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                	</ContentTemplate>
                </oc:OcButton>
                <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel" NavigateUrl="~/CustomerPortal/admin/AdminStart.aspx" />
            </td>
        </tr>
        <tr>
            <td>
                <!-- Start of Tab Control Content -->
                <octab:ocTabCtrl ID="OcTabCtrl1" runat="server" CssClassNotSelected="clear-t1" TabSpace="5px" Width="800px">
          <octab:ocTabPanel runat="server" Name="Name/Type" style="Height:300px">
           <table style="width:98%">
            <tr >
             <td><asp:Localize ID="loc21" runat="server" Text="Item Name:" /></td>
             <td style="width:90%">
              <asp:TextBox ID="tbItemName" runat="server" Columns="50" />
             </td>
            </tr>
            <tr >
             <td><asp:Localize ID="Localize1" runat="server" Text="Application:" /></td>
             <td>
              <asp:Label ID="lblAppName" runat="server" /></td>
            </tr>
            <tr >
             <td><asp:Localize ID="loc28" runat="server" Text="Feature:" /></td>
             <td>
              <asp:Label ID="lblFeature" runat="server" />
             </td>
            </tr>
            <tr >
             <td vAlign="middle" nowrap="nowrap">
             <asp:Localize ID="loc23" runat="server" Text="Active" />
             <span style="vertical-align: super;">1</span>:</td>
             <td>
              <asp:CheckBox ID="cbActive" runat="server" /></td>
            </tr>
            <tr >
             <td vAlign="middle" nowrap="nowrap">
             <asp:Localize ID="loc24" runat="server" Text="Show" />
             <span style="vertical-align: super;">2</span>:</td>
             <td>
              <asp:CheckBox ID="cbShow" runat="server" />
             </td>
            </tr>
            <tr>
            <td colspan="2">
            <table>
						 <tr><td colspan="2">&nbsp;</td></tr>
						 <tr>
							<td valign=top><b><asp:Localize ID="loc25" runat="server" Text="Item Url:" /></b></td>
							<td><asp:Label ID="lbItemLink" runat="server" Font-Underline="true" /></td>
						 </tr>
						 <tr>
							<td valign=top>&nbsp;</td>
							<td><asp:Localize ID="loc26" runat="server" Text="(This item can be accessed using the above URL. If &amp;nodecor=1 is removed, the header and footer will show.)" /></td>
						 </tr>
						 </table>
						 </td>
						 </tr>
           </table>
           <br /><br />
					<uc1:ItemNote runat="server" />          
          </octab:ocTabPanel>
          <octab:ocTabPanel runat="server" Name="Details" style="Height:1000px" Scroll="true">
           <asp:Panel ID="phDetails" runat="server" BorderStyle="None" />
          </octab:ocTabPanel>
          <octab:ocTabPanel runat="server" Name="Permissions" style="Height:500px" Scroll="true">
           <table  cellSpacing="0" style="width:98%">
            <tr>
             <td nowrap="nowrap" style="width:111px"><asp:Localize ID="loc27" runat="server" Text="Allowed Access:" /></td>
             <td>
              <asp:DropDownList ID="ddlPublicSecure" runat="server" onchange="evalUsers(this)" />
              <asp:DropDownList ID="ddlAllSelected" runat="server" onchange="evalUsers(this)">
                <asp:ListItem Value="0" Text="All Secured Users" />
                <asp:ListItem Value="1" Text="Selected Customer Portal users" />
              </asp:DropDownList>
             </td>
            </tr>
           </table>
           <table style="width:98%">
            <tr id="trSelectedUsers" runat="server">
             <td colspan="2">
              <asp:PlaceHolder ID="phUsers" runat="server" />
             </td>
            </tr>
           </table>
          </octab:ocTabPanel>
                </octab:ocTabCtrl>
            </td>
        </tr>
        <tr>
            <td>
                &nbsp;
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
