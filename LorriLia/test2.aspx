<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="test2.aspx.cs" Inherits="LorriLia.test2" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>CSV Import</title>
    <style>
        body { font-family: Arial; margin: 20px; }
        .panel { padding: 12px; border: 1px solid #ddd; border-radius: 6px; margin-bottom: 16px; }
        .hint { color: #666; font-size: 12px; margin-top: 4px; }
        .ok { color: #0a7a2f; font-weight: bold; }
        .err { color: #b00020; font-weight: bold; }
        .btn { padding: 7px 14px; margin-right: 8px; }
        .actions { margin: 10px 0; }
        .footer { margin-top: 12px; padding-top: 10px; border-top: 1px solid #eee; }
    </style>
</head>

<body>
<form id="ocform" runat="server">
    <oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />

    <div class="panel">
        <h2 style="margin:0;">Import from CSV</h2>
        <div class="hint">
            CSV columns must be:
            Date, Customer Name, Project Name, Task Name, check-in time, check out time, duration, Notes
            <br />
            Validation: Date required (yyyy-mm-dd), Duration required (decimal), Customer Name required.
        </div>

        <div style="margin-top:10px;">
            <asp:FileUpload ID="fuCsv" runat="server" />
            <asp:Button ID="btnPreview" runat="server" CssClass="btn" Text="Validate Csv" OnClick="btnPreview_Click" />
        </div>


        <div class="hint" style="margin-top:8px;">
            Downloads:
            <asp:LinkButton ID="lnkDlHeader" runat="server" CausesValidation="false" OnClick="lnkDlHeader_Click">Header</asp:LinkButton>
            &nbsp;|&nbsp;
            <asp:LinkButton ID="lnkDlCustomers" runat="server" CausesValidation="false" OnClick="lnkDlCustomers_Click">Customers</asp:LinkButton>
            &nbsp;|&nbsp;
            <asp:LinkButton ID="lnkDlProjects" runat="server" CausesValidation="false" OnClick="lnkDlProjects_Click">Projects</asp:LinkButton>
            &nbsp;|&nbsp;
            <asp:LinkButton ID="lnkDlTasks" runat="server" CausesValidation="false" OnClick="lnkDlTasks_Click">Tasks</asp:LinkButton>
        </div>

        <div style="margin-top:10px;">
            <asp:Label ID="lblTopMsg" runat="server" />
        </div>
    </div>

    <asp:Panel ID="pnlPreview" runat="server" Visible="false" CssClass="panel">
        <h3 style="margin-top:0;">Preview & Validation</h3>

        <div class="actions">
            <asp:Button ID="btnSelectAllValid" runat="server" CssClass="btn" Text="Select All Valid" OnClick="btnSelectAllValid_Click" />
            <asp:Button ID="btnClearAll" runat="server" CssClass="btn" Text="Clear All" OnClick="btnClearAll_Click" />
        </div>

        <telerik:RadGrid ID="rgPreview" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="25"
            OnNeedDataSource="rgPreview_NeedDataSource" OnItemDataBound="rgPreview_ItemDataBound">
            <MasterTableView DataKeyNames="__RowNum" ClientDataKeyNames="__RowNum" CommandItemDisplay="None">
                <Columns>
                    <telerik:GridTemplateColumn UniqueName="ImportCol" HeaderText="Import" HeaderStyle-Width="70px">
                        <ItemTemplate>
                            <asp:CheckBox ID="chkImport" runat="server" AutoPostBack="true" OnCheckedChanged="chkImport_CheckedChanged" />
                            <asp:HiddenField ID="hidIsValid" runat="server" Value='<%# Eval("__IsValid") %>' />
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridBoundColumn DataField="__RowNum" HeaderText="#" UniqueName="RowNum" HeaderStyle-Width="50px" />
                    <telerik:GridTemplateColumn UniqueName="StatusCol" HeaderText="Status" HeaderStyle-Width="90px">
                        <ItemTemplate>
                            <asp:Label ID="lblStatus" runat="server" Text='<%# Eval("__Status") %>' />
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridBoundColumn DataField="__Message" HeaderText="Message" UniqueName="Message" />
                    <telerik:GridBoundColumn DataField="Date" HeaderText="Date" UniqueName="Date" HeaderStyle-Width="110px" />
                    <telerik:GridBoundColumn DataField="Customer Name" HeaderText="Customer Name" UniqueName="CustomerName" />
                    <telerik:GridBoundColumn DataField="Project Name" HeaderText="Project Name" UniqueName="ProjectName" />
                    <telerik:GridBoundColumn DataField="Task Name" HeaderText="Task Name" UniqueName="TaskName" />
                    <telerik:GridBoundColumn DataField="check-in time" HeaderText="check-in time" UniqueName="CheckIn" HeaderStyle-Width="110px" />
                    <telerik:GridBoundColumn DataField="check out time" HeaderText="check out time" UniqueName="CheckOut" HeaderStyle-Width="110px" />
                    <telerik:GridBoundColumn DataField="duration" HeaderText="duration" UniqueName="Duration" HeaderStyle-Width="90px" />
                    <telerik:GridBoundColumn DataField="Notes" HeaderText="Notes" UniqueName="Notes" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>

        <div class="footer">
            <asp:Button ID="btnImport" runat="server" CssClass="btn" Text="Import Selected" OnClick="btnImport_Click" />
            <asp:Label ID="lblBottomMsg" runat="server" />
        </div>
    </asp:Panel>

</form>
</body>
</html>
