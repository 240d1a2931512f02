<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ImportResult.aspx.cs" Inherits="LorriLia.TE.Timesheet.Import.ImportResult" ValidateRequestMode="Disabled" %>

<!DOCTYPE html>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<html>
<head runat="server">
    <title>Import Results</title>
    <style>
        body {
            font-family: Arial;
            margin: 20px;
        }

        .panel {
            padding: 12px;
            border: 1px solid #ddd;
            border-radius: 6px;
        }

        .k {
            color: #666;
            width: 180px;
            display: inline-block;
        }

        .v {
            font-weight: bold;
        }

        .action-area {
            margin-top: 20px;
            padding-top: 16px;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
    <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <div class="panel">
            <h2>Import Results</h2>
            <asp:Label ID="lblMsg" runat="server" />
        </div>
        <div class="action-area">
                <telerik:RadButton ID="btnHome" runat="server" Primary="true" Text="Done" OnClick="btnHome_Click" />
            </div>
    </form>
</body>
</html>
