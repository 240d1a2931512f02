<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="DocumentSharingCtrl.ascx.cs" Inherits="LorriLia.CustomerPortal.Users.DocumentSharingCtrl" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>


<table style="width: 100%" border="0" cellspacing="0" cellpadding="0" style="padding-bottom: 3px;">
    <tr>
        <td>
            <table style="width: 100%" border="0" cellspacing="0" class="topgap" cellpadding="0" style="padding-top: 3px;">
                <tr>
                    <td style="width: 100%" valign="top">
                        <asp:Panel ID="panNoDocument" runat="server" Visible="false">
                            <table style="width: 620px; border: 0">
                                <tr>
                                    <td style="width: 580px">
                                        <br />
                                        <b>
                                            <asp:Localize ID="loc1" runat="server">
                                                Unable to retrieve document(s). The document(s) or the sharing
                                                may have been removed by the Administrator. Please contact the Administrator.
                                            </asp:Localize>
                                        </b>
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                        <asp:Panel ID="panPassword" runat="server" Visible="false">
                            <table style="width: 620px; border: 0">
                                <tr>
                                    <td>
                                        <asp:Label ID="lblPassword" runat="server" AssociatedControlID="txtPassword" Text="Password:"></asp:Label>
                                        <asp:TextBox ID="txtPassword" runat="server" Style="height: 32px;" TextMode="Password" MaxLength="20"></asp:TextBox>
                                        <oc:OcButton ID="btnSubmit" runat="server" CssClass="m-t-0" Primary="true" EnableViewState="false"
                                            alternatetext="Submit" ButtonType="StandardButton">
                                            <ContentTemplate>
                                                <i class="icon-oc-right-arrow buttonIcon"></i>Submit&nbsp;
                                            </ContentTemplate>
                                        </oc:OcButton>
                                        <div>
                                            <asp:Label ID="lblInvalidPassword" runat="server" ForeColor="Red" Text="Error: Incorrect Password" Visible="false"></asp:Label>
                                        </div>
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                        <asp:Panel ID="panDocuments" runat="server" Visible="false">
                            <div class="oc-docshare">
                                <div class="oc-docshare-header">
                                    <div class="oc-title">Shared Documents</div>
                                    <div class="oc-subtitle">
                                        Click a file to view/download.
                                    </div>
                                </div>
                                <div class="oc-docshare-card">
                                    <table style="width: 800px border-box:0" border="0" cellspacing="2" cellpadding="2">
                                        <tr>
                                            <td style="width: 580px" colspan="2">
                                                <table style="width: 100%" class="boxBorder" align="center" cellpadding="2" cellspacing="2">
                                                    <asp:Repeater ID="repDocuments" runat="server">
                                                        <HeaderTemplate>
                                                            <tr>
                                                                <td>
                                                                    <asp:Localize ID="loc2" runat="server" Text="Name"></asp:Localize>
                                                                </td>
                                                                <td>
                                                                    <asp:Localize ID="loc3" runat="server" Text="Version"></asp:Localize>
                                                                </td>
                                                                <td>
                                                                    <asp:Localize ID="loc4" runat="server" Text="Size(KB)"></asp:Localize>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td colspan="3" style="padding-bottom: 5px; border-top: 1px solid #EEE"></td>
                                                            </tr>
                                                        </HeaderTemplate>
                                                        <ItemTemplate>
                                                            <tr>
                                                                <td style='padding-left: <%# getLeftPadding(Eval("level")) %>px'>
                                                                    <asp:Image runat="server" src='<%# getIcon(Eval("docName"), Eval("isFolder")) %>' />
                                                                    <asp:LinkButton ID="docName" runat="server" CssClass="oc-doc-link" CommandName="Document"
                                                                        Text='<%# System.Web.HttpUtility.HtmlEncode(Eval("docName").ToString()) %>'
                                                                        CommandArgument='<%# Eval("docId").ToString() %>'
                                                                        OnClientClick='<%# "return ShowImageWindow(" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("docId"))) + ", \"" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("docName"))) + "\", this );" %>'
                                                                        Visible='<%# isDocument(Eval("isFolder")) %>'
                                                                        Enabled='<%# !IsExpired() %>'></asp:LinkButton>
                                                                    <asp:Label runat="server" Text='<%# System.Web.HttpUtility.HtmlEncode(Eval("docName").ToString()) %>' Visible='<%# isFolder(Eval("isFolder")) %>'></asp:Label>
                                                                    
                                                                    <asp:HyperLink ID="hypUpload" runat="server" Text="Upload" CssClass="oc-upload-link" NavigateUrl="javascript:void(0)"
                                                                        Visible='<%# isFolder(Eval("isFolder")) %>'
                                                                        onclick='<%# "onUploadClick(" + Eval("docId") + "); return false;" %>'></asp:HyperLink>
                                                                </td>
                                                                <td>
                                                                    <asp:Literal runat="server" Text='<%# getDocRevision(Eval("docRev")) %>' Visible='<%# isDocument(Eval("isFolder")) %>'></asp:Literal>
                                                                </td>
                                                                <td>
                                                                    <asp:Literal runat="server" Text='<%# getDocSizeStr(Eval("docSize")) %>' Visible='<%# isDocument(Eval("isFolder")) %>'></asp:Literal>
                                                                </td>
                                                            </tr>
                                                        </ItemTemplate>
                                                    </asp:Repeater>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding-top: 10px">
                                                <asp:Literal ID="litExpirationDate" runat="server"></asp:Literal>
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </div>
                        </asp:Panel>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
</table>


<telerik:RadCodeBlock ID="RadCodeBlock1" runat="server">
    <style type="text/css">
        /* Scope to this control only */
        .oc-docshare {
            max-width: 980px;
            margin: 24px auto;
            padding: 0 14px;
            font-family: Arial, sans-serif;
            color: #222;
        }

        .oc-docshare-header {
            margin-bottom: 10px;
        }

            .oc-docshare-header .oc-title {
                font-size: 18px;
                font-weight: 700;
                margin: 0 0 4px 0;
            }

            .oc-docshare-header .oc-subtitle {
                font-size: 12px;
                color: #666;
            }

        .oc-docshare-card {
            background: #fff;
            border: 1px solid #dcdcdc;
            border-radius: 10px;
            box-shadow: 0 1px 2px rgba(0,0,0,.04);
            padding: 10px;
        }

        /* Neutralize old fixed widths without breaking layout */
        .oc-docshare table {
            width: 100%;
        }

        .oc-docshare .oc-docshare-layout {
            width: 100%;
        }

        /* The inner boxBorder table becomes the “data table” */
        .oc-docshare .boxBorder {
            border-collapse: collapse;
            width: 100% !important;
        }

            /* Header row (your repeater header template outputs td’s) */
            .oc-docshare .boxBorder tr:first-child td {
                background: #f6f6f6;
                font-weight: 700;
                color: #444;
                padding: 10px 12px;
                border-bottom: 1px solid #e6e6e6;
            }

            /* Data rows */
            .oc-docshare .boxBorder td {
                padding: 9px 12px;
                vertical-align: middle;
            }

            .oc-docshare .boxBorder tr:hover td {
                background: #fbfbfb;
            }

            /* Align numeric columns (Version, Size) to the right */
            .oc-docshare .boxBorder td:nth-child(2),
            .oc-docshare .boxBorder td:nth-child(3) {
                text-align: right;
                white-space: nowrap;
                color: #333;
            }

        /* File link */
        .oc-docshare .oc-doc-link,
        .oc-docshare a {
            color: #1b5dbf;
            text-decoration: none;
        }

            .oc-docshare .oc-doc-link:hover,
            .oc-docshare a:hover {
                text-decoration: underline;
            }

        /* Upload link styled like a small action pill */
        .oc-docshare .oc-upload-link {
            display: inline-block;
            margin-left: 10px;
            padding: 3px 8px;
            border: 1px solid #cfd8ea;
            border-radius: 6px;
            background: #f5f8ff;
            font-size: 12px;
            line-height: 18px;
            text-decoration: none;
        }

            .oc-docshare .oc-upload-link:hover {
                background: #eef4ff;
                text-decoration: none;
            }

        /* Icons align better */
        .oc-docshare img {
            vertical-align: middle;
            margin-right: 6px;
        }

        /* Expiration message area */
        .oc-docshare #litExpirationDate {
            color: #666;
            font-size: 12px;
        }

        /* 1) Remove the outer border (boxBorder is typically your framed table) */
        .oc-docshare .boxBorder {
            border: none !important;
            border-radius: 0 !important;
            box-shadow: none !important;
        }

        /* If the border is on the wrapper card and you want NO outer border at all */
        .oc-docshare .oc-docshare-card {
            border: none !important;
            box-shadow: none !important;
            padding: 6px 0 !important; /* keeps it clean without a frame */
        }

        /* 2) Add breathing room on the left for the Name column */
        /*.oc-docshare .boxBorder td:first-child,
        .oc-docshare .boxBorder tr:first-child td:first-child {
            padding-left: 18px !important;*/ /* adjust 14–22px to taste */
        /*}*/

        /* Optional: keep header aligned nicely too */
        .oc-docshare .boxBorder tr:first-child td {
            padding-top: 10px !important;
            padding-bottom: 10px !important;
        }

        /* Dim default */
        .oc-docshare .oc-upload-link {
            display: inline-block;
            margin-left: 10px;
            padding: 3px 8px;
            border: 1px solid #d6dbe6;
            border-radius: 6px;
            background: #f4f5f7; /* muted */
            color: #6a737d; /* muted text */
            font-size: 12px;
            line-height: 18px;
            text-decoration: none;
            transition: background-color .15s ease, border-color .15s ease, color .15s ease;
        }

            /* Bright on hover */
            .oc-docshare .oc-upload-link:hover {
                background: #eef4ff; /* brighter */
                border-color: #8aa0e6;
                color: #1b3a8a;
                text-decoration: none;
            }

            /* Optional: subtle focus for keyboard users */
            .oc-docshare .oc-upload-link:focus {
                outline: 2px solid rgba(138,160,230,.45);
                outline-offset: 2px;
            }

        .oc-docshare .boxBorder tr:first-child td:first-child {
            padding-left: 18px; /* no !important */
        }
    </style>
    <script type="text/javascript">
        function OnClientPageLoad(sender, args) {
            setTimeout(function () {
                sender.set_status("");
            }, 0);
        }

        function ShowImageWindow(documentId, documentName, ctrl) {
            if (ctrl.getAttribute("href") === null) {
                return false;
            }
            var docName = documentName.toUpperCase();
            if (documentId === -1) {
                return true;
            }
            openRadWin(documentId, documentName);
            return false;
        }

        function openRadWin(id, name) {
            var oWindow = window.radopen("<%= imageLink %>" + id, "radWindow", null)
            oWindow.set_title("View Document: " + name);
        }

        function openRadWindow(url, title) {
            var oWnd = window.$find('DocumentWindow');
            oWnd.SetTitle(title);
            oWnd.setUrl(url);
            oWnd.show();
            return false;
        }
        function RadWindowClose(sender, args) {
            
        }
        function onUploadClick(id) {
            openRadWindow("<%= UploadUrl %>" + id, "Upload Files");
        }
    </script>
</telerik:RadCodeBlock>

<telerik:RadWindowManager ID="radWindowManager" runat="server" EnableShadow="true">
    <Windows>
        <telerik:RadWindow ID="radWindow" runat="server" ShowContentDuringLoad="false" Width="753px" Height="500px"
            Left="10px" Top="10px" Title="View Document" Modal="true" KeepInScreenBounds="true"
            Behaviors="Close, Move, Reload" OnClientPageLoad="OnClientPageLoad" VisibleStatusbar="false">
        </telerik:RadWindow>
    </Windows>
</telerik:RadWindowManager>
<telerik:RadWindowManager runat="server" VisibleStatusbar="false" RestrictionZoneID="NavigateUrlZone">
    <Windows>
        <telerik:RadWindow ID="DocumentWindow" runat="server" Modal="true" Behaviors="Close, Move" Width="590px" Height="450px"
            ClientIDMode="Static" OnClientClose="RadWindowClose">
        </telerik:RadWindow>
    </Windows>
</telerik:RadWindowManager>
