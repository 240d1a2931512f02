<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriLia.UserControl.list2listDisplayUpDown"
    CodeBehind="list2listDisplayUpDown.ascx.cs" %>

<%@ Register Src="notify.ascx" TagName="notify" TagPrefix="uc1" %>
<table id="tblTop" border="0" cellpadding="0" cellspacing="0" style="width: 100%">
    <tr>
        <td style="height: 5px;padding:0 0 10px 0">
            <uc1:notify ID="notifyMsg" runat="server" Visible="false" />
        </td>
    </tr>
    <tr>
        <td>
            <telerik:RadListBox ID="RadListBoxSource" runat="server" Height="200px"
            Width="300px" TransferToID="RadListBoxDestination" 
                SelectionMode="Multiple" AllowTransfer="True" 
                AutoPostBackOnTransfer="true">
            <ButtonSettings Position="left" VerticalAlign="Middle" AreaWidth="40" />
            <HeaderTemplate>
                    <div style="text-align: center; ">
                       <h6 class="metaSection"> <asp:Label ID="lblAvailable" runat="server" />  
                    </h6></div>
                </HeaderTemplate>
            </telerik:RadListBox>
            <telerik:RadListBox ID="RadListBoxDestination" runat="server" Height="200px"
            Width="300px"  AutoPostBackOnTransfer="true" SelectionMode="Multiple"  AllowReorder="True" OnClientSelectedIndexChanging="onClientSelectedIndexChangingHandler">
           <ButtonSettings Position="left" VerticalAlign="Middle" AreaWidth="25" />
            <HeaderTemplate>
                    <div style="text-align: center;">
                      <h6 class="metaSection">    <asp:Label ID="lblAllocated" runat="server" />  
                   </h6> </div>
                </HeaderTemplate>
            </telerik:RadListBox>
        </td>
    </tr>
</table>
