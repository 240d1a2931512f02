<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="AllSettings.aspx.cs" Inherits="LorriLia.Setup.Settings.AllSettings" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
    <style>
        .column {
            width: 250px;
            padding: 10px;
            display: inline-block;
            flex-grow: 1;
        }

        /* Clear floats after the columns */
        .row:after {
            content: "";
            display: table;
            clear: both;
        }

        .row {
            display: flex;
            flex-wrap: wrap;
        }

        /* Style for expand & collapse */
        .collapsible {
            background-color: #555;
            color: white;
            padding: 15px;
            width: 95%;
            border: none;
            text-align: left;
            outline: none;
            font-size: 15px;
        }

        .content {
            padding: 0 18px;
        }

        ul {
            list-style-type: circle;
            margin: 7px 0 !important;
        }

        div > li {
            list-style-type: circle;
            margin: 7px 50px !important;
            padding: 5px 0;
        }

        #recentVisit,
        #orgSetting,
        #entireSite,
        #myAccount {
            margin-bottom: 15px;
        }

        /* From: https://stackoverflow.com/a/22085269 - Works only for IE11 */
        @media all and (-ms-high-contrast:none) {
            body form {
                display: inline-block !important;
            }
        }
    </style>
</head>
<body id="Body" runat="server">
    <form id="form" runat="server">
        <oc:OCScriptManager ID="ScriptManager" runat="server" />
        <div class="topgap">
            <div>
                <div class="oc-header f-left">Settings</div>
                <div class="f-right m-r-72 m-b-16">
                    <telerik:RadAutoCompleteBox ID="searchSettings" runat="server"
                        EmptyMessage="Please type here to search"
                        DataTextField="NameAndHelp"
                        DataValueField="Id"
                        Width="350px"
                        DropDownAutoWidth="true"
                        OnClientLoad="OnAutoCompleteClientLoad"
                        OnClientEntryAdding="restrictDuplicateEntry">
                        <TextSettings SelectionMode="Single" />
                        <DropDownItemTemplate>
                            <table>
                                <tr>
                                    <td>
                                        <%# DataBinder.Eval(Container.DataItem, "Name") %>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="font-size: small; opacity: 0.7;">
                                        <%# DataBinder.Eval(Container.DataItem, "Help") %>
                                    </td>
                                </tr>
                            </table>
                        </DropDownItemTemplate>
                    </telerik:RadAutoCompleteBox>
                </div>
                <div class="clear" />
            </div>
            <a href="recentlyVisit"></a>
            <div id="recentVisit" runat="server" class="m-t-16">
                <div class="w-95">
                    <fieldset class="section-heading">Recently Visited</fieldset>
                </div>
                <asp:Literal ID="litRecentlyVisit" runat="server" />
            </div>
            <a href="orgSettings"></a>
            <div id="orgSetting" runat="server" class="m-t-16">
                <div class="w-95">
                    <fieldset class="section-heading">Organization settings</fieldset>
                </div>
                <asp:Literal ID="litOrg" runat="server" />
            </div>
            <a href="entireSite"></a>
            <div id="entireSite" runat="server" class="m-t-16">
                <div class="w-95">
                    <fieldset class="section-heading">Entire Site</fieldset>
                </div>
                <asp:Literal ID="litSite" runat="server" />
            </div>
            <a href="myAccount"></a>
            <div id="myAccount" runat="server" class="m-t-16">
                <div class="w-95">
                    <fieldset class="section-heading">My Account</fieldset>
                </div>
                <asp:Literal ID="litAccount" runat="server" />
            </div>
            <div style="margin-bottom: 320px" />
        </div>
        <script>
            function restrictDuplicateEntry(sender, eventArgs) {
                var entries = sender.get_entries();
                var count = entries.get_count();
                for (var i = 0; i < count; i++) {
                    if (entries.getEntry(i)._text == eventArgs.get_entry()._text) {
                        alert("Item Already Added");
                        var entry1 = sender.get_entries().getEntry(i);
                        sender.get_entries().remove(entry1);
                        break;
                    }
                }
            }
            function OnAutoCompleteClientLoad(sender, args) {
                $get(sender.get_id()).setAttribute("autocomplete", "new-password");
                $get(sender.get_id() + "_Input").setAttribute("autocomplete", "new-password");
            }
        </script>
    </form>
</body>
</html>
