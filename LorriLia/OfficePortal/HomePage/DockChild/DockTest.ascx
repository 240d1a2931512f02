<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriLia.OfficePortal.HomePage.DockChild.DockTest" %>
<table>
    <tr>
        <td>
            <span>Title:</span>
        </td>
        <td>
            <asp:Label ID="lbldesc" runat="server"></asp:Label>
        </td>     
    </tr>
    <tr>
        <td>
            <asp:DropDownList ID="ddl" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddl_SelectedIndexChanged">
                <asp:ListItem Text="0"></asp:ListItem>
                <asp:ListItem Text="1"></asp:ListItem>
                <asp:ListItem Text="2"></asp:ListItem>
            </asp:DropDownList>
        </td>
    </tr>    
</table>
 <asp:Literal ID="lit" runat="server"></asp:Literal>
