<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="metafilter.ascx.cs" Inherits="LorriLia.Tracker.Reports.MetaFilter" %>
<table cellpadding="2" cellspacing="2" class="boxBorder">
    <tr>
        <td>
            <table cellpadding="1" cellspacing="1">
                <tr>
                    <td class="gray11">
                        <asp:Localize ID="loc1" runat="server" Text="1. Report Name:" />
                    </td>
                    <td class="light1-m1">
                        <asp:TextBox ID="txtName" runat="server" TextMode="SingleLine" Columns="30" MaxLength="30" />
                        <asp:RequiredFieldValidator ID="valName" runat="server" ControlToValidate="txtName"
                            EnableClientScript="false" ErrorMessage="*<br />Name cannot be Empty" />
                    </td>
                </tr>
                <tr>
                    <td class="gray11">
                        <asp:Localize ID="loc2" runat="server" Text="2. Filter:" />
                    </td>
                    <td class="light1-m1">
                        <asp:DropDownList ID="ddlFilter" runat="server" />
                        <asp:Label ID="lblFilter" runat="server" />
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td class="light-l1">
            <strong>
                <asp:Localize ID="loc3" runat="server" Text="3. Select the fields to be shown in the output" /></strong>
        </td>
    </tr>
    <tr>
        <td>
            <asp:DataList ID="dlFields" runat="server" CellPadding="3" CellSpacing="3" CssClass="light1-m1"
                RepeatColumns="4" RepeatDirection="Horizontal" RepeatLayout="Table">
                <ItemTemplate>
                    <asp:DropDownList ID="ddlFields" runat="server" DataTextField="name" DataValueField="id"
                        DataSource='<%# GetFieldSource() %>' />
                </ItemTemplate>
            </asp:DataList>
        </td>
    </tr>
    <tr>
        <td class="light-l1">
            <strong>
                <asp:Localize ID="loc4" runat="server" Text="4. Set Visibility" /></strong>
        </td>
    </tr>
    <tr>
        <td>
            <table cellpadding="1" cellspacing="1">
                <tr>
                    <td class="gray11">
                        <asp:RadioButton ID="radAll" runat="server" Checked="true" GroupName="private" />
                    </td>
                    <td class="light1-m1">
                        <asp:Localize ID="loc5" runat="server" Text="Visible to everybody" />
                    </td>
                    <td>
                        &nbsp;
                    </td>
                    <td class="gray11">
                        <asp:RadioButton ID="radMe" runat="server" GroupName="private" />
                    </td>
                    <td class="light1-m1">
                        <asp:Localize ID="loc6" runat="server" Text="Visible only to me" />
                    </td>
                </tr>
            </table>
        </td>
    </tr>
</table>
