<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="MyContact.ascx.cs" Inherits="LorriLia.OfficePortal.HomePage.DockChild.MyContact" %>
<asp:Literal ID="litNothing" runat="server"></asp:Literal>
<table style="width: 100%; border: solid 1px #EEEEEE; table-layout: fixed" cellspacing="1" cellpadding="1">
     <asp:Repeater ID="rpt" runat="server">
		<HeaderTemplate>
			<tr style="background: buttonface none repeat scroll 0%;">
					<td>
						<asp:Literal ID="lit11" runat="server" Text="Name"></asp:Literal>
					</td>
					<td>
						<asp:Literal ID="lit12" runat="server" Text="Phone"></asp:Literal>
					</td>
					<td>
						<asp:Literal ID="lit13" runat="server" Text="Email"></asp:Literal>
					</td>
					<td style="width:80px">
						<asp:Literal ID="lit21" runat="server" Text="Entered"></asp:Literal>
					</td>
			</tr>
		</HeaderTemplate>
		<ItemTemplate>
			<tr>
				<td>
					<asp:HyperLink ID="hypGetDetails" runat="server" ToolTip="Click to View/Edit this item" Text='<%# GetName(Eval("lastName"), Eval("firstName")) %>' NavigateUrl='<%# GetUrl(Eval("contactId")) %>'></asp:HyperLink>
				</td>
				<td>
					<%#: Eval("phone") %>
				</td>
			    <td>
					<%#: Eval("emailAddress") %>
				</td>
				<td>
					<%# GetCreatedDate(Eval("createdTimestamp")) %>
				</td>
			</tr>
            <tr>
                <td colspan="4">
                    <div class="m-t-4 m-b-4" style="border: solid 1px #CCC;"></div>
                </td>
            </tr>
		</ItemTemplate>
		<FooterTemplate>
		</FooterTemplate>
	</asp:Repeater>
        
</table>
<div class="p-t-4" style="width: 100%; text-align: center; font-weight: bold">
    <asp:HyperLink ID="hypViewAll" runat="server" Text="View All"></asp:HyperLink>
</div>
<asp:Literal ID="litNoEntry" runat="server" Visible="false"></asp:Literal>
