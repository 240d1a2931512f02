<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="Report.ascx.cs" Inherits="LorriLia.CustomerPortal.Admin.Component.Report" %>
<tr>
    <td colspan="2">
                   
    </td>
</tr>
