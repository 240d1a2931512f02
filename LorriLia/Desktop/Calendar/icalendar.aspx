<%@ Page AutoEventWireup="true" MasterPageFile="" Language="C#" Inherits="LorriLia.Desktop.Calendar.Icalendar" MetaDescription="" MetaKeywords="" StylesheetTheme="MasterDesktop" EnableSessionState="True" Trace="false" BackColor="#BFDCE6" ValidateRequest="false" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="oc" %>
<%@ Register Src="~/desktop/calendar/Menus.ascx" TagPrefix="uc1" TagName="Menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc1" TagName="Buttonbar" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <style>
        #copyUrl {
            margin-left: 30px;
            margin-top: 10px;
        }

        #urlpart {
            margin-top: 30px;
            margin-left: 30px;
        }

        .radioButtons {
            margin-left: 30px;
        }

        div > h4 {
            margin-left: 30px;
        }

        #txtUrl {
            width: 500px;
        }
    </style>
</head>
<body id="Body" runat="server">

    <form id="form1" runat="server">

        <asp:ScriptManager ID="ScriptManager1" EnablePageMethods="true" runat="server">
        </asp:ScriptManager>
        <oc:ZenreNoResource ID="ZenreNoResource1" IsBasicFunctions="true" runat="server"></oc:ZenreNoResource>
        <oc:OCScriptBlock runat="server">
            <script type="text/javascript"
                src='<%= LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js") %>'>
            </script>
            <script type="text/javascript">
                $ = $telerik.$;
                function OnTxtUrlLoad(sender, args) {
                    sender.selectAllText();
                }
            </script>
            <script type="text/javascript"
                src='<%= LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js") %>'>
            </script>
        </oc:OCScriptBlock>
        <uc1:Menus ID="menuup" runat="server"></uc1:Menus>

        <div class="topgap">
            <h4>Publish Calendar</h4>
            <div class="p-t-8 p-b-4">What To Show?</div>
            <div class="p-l-24">
                <div>
                    <asp:RadioButton ID="rbGroupevent" Text="Group Event" GroupName="EventType" AutoPostBack="true" OnCheckedChanged="groupevent_OnCheckedChanged" runat="server" />
                </div>
                <div>
                    <asp:RadioButton ID="rbTimeoff" Text="Time Off" GroupName="EventType" AutoPostBack="true" OnCheckedChanged="timeoff_OnCheckedChanged" runat="server" />
                </div>
            </div>
            <div id="urlpart">
                <asp:Label runat="server">Url:</asp:Label>
                <oc:OCTextBox ID="txturl" runat="server" Width="720px" ClientEvents-OnLoad="OnTxtUrlLoad" SelectionOnFocus="SelectAll" CssClass="copy"></oc:OCTextBox>
                <oc:OcButton ID="refreshUrl" Primary="true" CssClass="m-t-0" EnableViewState="false" ButtonType="StandardButton" OnClick="RefreshUrl_OnClick" runat="server">
                    <ContentTemplate>
                        <i class="icon-oc-refresh buttonIcon"></i>Refresh Url&nbsp;                
                    </ContentTemplate>
                </oc:OcButton>
                <div class="p-t-40">
                    <button id="btn1"
                        class="clipboard"
                        style="border-radius: 4px; width: 70px; height: 30px;"
                        data-clipboard-action="copy"
                        data-clipboard-target="#txturl"
                        onclick='return false;'>
                        Copy
                    </button>
                    <asp:HyperLink ID="btnCancel" runat="server" Style="vertical-align: bottom; padding-left: 20px">Cancel</asp:HyperLink>
                </div>
            </div>
        </div>
    </form>
</body>
</html>
