<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.Extranet.Admin.Component.TrackerWebForm" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/notify.ascx" TagName="notify" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/freeguardwarning.ascx" TagName="freeguardwarning" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/tooltip.ascx" TagName="tooltip" TagPrefix="uc" %>

<tr>
    <td colspan="2" >
        <h6 style="padding: 0px !important; border-bottom: 0 !important;">
             <asp:Literal ID="litApplicationSettings" runat="server" Text="Application Settings:"></asp:Literal>                                
    </h6></td>    
</tr>
<tr>
    <td colspan="2">
            <uc:notify ID="notifyMsg" runat="server" Visible="false" />
            <uc:freeguardwarning ID="free" runat="server" />
        <h6 class="metaSection" style="padding: 0 !important; border-bottom: 0 !important;">
         <asp:Label ID="lblBinderName" runat="server" CssClass="labelTracker">Binder Name:</asp:Label>&nbsp;
        <asp:Label ID="lblBinder" runat="server" Width="350px"></asp:Label></h6>
        <asp:HiddenField ID="hdnBinderID" runat="server" EnableViewState="true" />
        <br/>
        <asp:Label ID="lblFieldShown" runat="server" AssociatedControlID="lstAvailable">Fields shown on the web form:</asp:Label><br/>
        <oc:OCListBox ID="lstAvailable" runat="server" AllowTransfer="true" TransferToID="lstAllocated"
            Width="350px" Height="240px" AutoPostBackOnTransfer="true" SelectionMode="Multiple"
            ButtonSettings-VerticalAlign="Center">
            <HeaderTemplate>
                <div style="text-align: center;">
                   <h6> <asp:Label ID="lblAvailable" runat="server" Text="Available fields"></asp:Label>  
                </h6></div>
            </HeaderTemplate>
            <ItemTemplate>
                <div style="width:auto">
                    <%# DataBinder.Eval(Container, "Text") %>
                </div>
            </ItemTemplate>
        </oc:OCListBox>
        <oc:OCListBox ID="lstAllocated" runat="server" SelectionMode="Multiple" AllowDelete="false"
            TransferToID="lstAvailable" Width="350px" Height="240px" AllowReorder="false">
            <HeaderTemplate>
                <div style="text-align: center;">
                    <h6><asp:Label ID="lblAllocated" runat="server" Text="Used fields"></asp:Label>  
                </h6></div>
            </HeaderTemplate>
            <ItemTemplate>
                <div style="width:auto">
                    <div style="float:left"><%# DataBinder.Eval(Container, "Text") %></div>
                    <div style="float:Right">
                        <asp:CheckBox ID="chkRequired" runat="server" Text="Required" />
                    </div>
                </div>
            </ItemTemplate>
        </oc:OCListBox>
        <br/><br/>
        <asp:Label ID="lblAssignCase" runat="server" CssClass="labelTracker" AssociatedControlID="cmbAssignedIssue">Assign entered issue to:</asp:Label>
        <uc:tooltip ID="tooltipAssignedTo" runat="server" />
        <br/>
        <oc:OCCombobox ID="cmbAssignedIssue" runat="server" Width="350px"></oc:OCCombobox><br/><br/>
        <asp:Label ID="lblConfirmation" runat="server" CssClass="labelTracker" AssociatedControlID="txtConfirmation">Confirmation message upon issue submission:</asp:Label><br/>
        <oc:OCTextBox ID="txtConfirmation" runat="server" Width="350px" Rows="3" TextMode="MultiLine"
            Text="Thank you for entering the issue. For future tracking of this issue, a tracking link has been emailed to you."></oc:OCTextBox>
    </td>
</tr>
<tr>
    <td colspan="2" >
         <h6 style="padding: 0 !important; border-bottom: 0 !important;">
        <asp:Literal ID="litPermissions" runat="server" Text="Permissions"></asp:Literal>                                
   </h6> </td>    
</tr>
<tr>
    <td colspan="2" style="padding: 5px 0 0 20px">
        <asp:Panel ID="pnlTrackingTicket" runat="server">
            <asp:CheckBox ID="chkAddNotes" runat="server" Text="Allow submitter to add notes" />
        </asp:Panel>        
    </td>
    </tr>
<tr>
    <td colspan="2" style="padding: 5px 0 10px 20px">
        <asp:CheckBox ID="chkAllowAttachment" runat="server" Text="Allow submitter to attach documents" />
    </td>
</tr>
