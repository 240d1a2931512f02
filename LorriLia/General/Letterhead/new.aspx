<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="new.aspx.cs" Inherits="LorriLia.General.Letterhead.New" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server" id="head"><title></title></head>
<body runat="server" id="Body">
    <form id="ocform" runat="server">
    <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
<oc:OcMediumButton ID="LetterListId" runat="server" EnableViewState="false" Text="Letterhead List"><Icon PrimaryIconUrl="~/images/icons/Small/detail.gif" /></oc:OcMediumButton>
    </td></tr>
        <tr>
            <td>
                <table cellspacing="1" cellpadding="1" border="0">
                    <tr>
                        <td>
                            <uc1:Notify ID="notifyMsg" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="clear-s1">
                            <asp:Localize ID="loc1" runat="server">
			 Set attributes for the header, footer and body of the letterhead and click on preview
			 to see the change on your right.
                            </asp:Localize>
<asp:Localize ID="loc21" runat="server" Text="Letterhead Name:" />
                                    </td>
                                    <td class="light1-m1">
                                        <input id="txtName" runat="server" class="clear-m1" type="text" size="50" maxlength="50" name="txtName" />
<table id="tblGeneral" runat="server" cellpadding="2" cellspacing="2" style="border-style: solid;
                                border-width: 1px; border-color: gray">
                                <tr>
                                    <td class="gray11" valign="top">
                                        General:
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtGeneralColor" runat="server" Columns="10" MaxLength="7"></asp:TextBox>
                                        <asp:HyperLink ID="btnGeneralColor" runat="server"></asp:HyperLink><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc2" runat="server" Text="(background color)" />
                                        </span>
                                    </td>
                                </tr>
                            </table>
<asp:Localize ID="loc26" runat="server" Text="Header:" />
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtHeaderColor" runat="server" Columns="10" MaxLength="7"></asp:TextBox>
                                        <asp:HyperLink ID="btnHeaderColor" runat="server"></asp:HyperLink><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc3" runat="server" Text="(background color)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtHeaderHeight" runat="server" Columns="7" MaxLength="7"></asp:TextBox><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc4" runat="server" Text="height(px)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:DropDownList ID="ddlHeaderHor" runat="server">
                                            <asp:ListItem>left</asp:ListItem>
                                            <asp:ListItem>right</asp:ListItem>
                                            <asp:ListItem>center</asp:ListItem>
                                        </asp:DropDownList>
                                        <br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc5" runat="server" Text="(align)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:DropDownList ID="ddlHeaderVer" runat="server">
                                            <asp:ListItem>baseline</asp:ListItem>
                                            <asp:ListItem>bottom</asp:ListItem>
                                            <asp:ListItem>middle</asp:ListItem>
                                            <asp:ListItem>top</asp:ListItem>
                                        </asp:DropDownList>
                                        <br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc6" runat="server" Text="(vertical-align)" />
<asp:Localize ID="loc7" runat="server" Text="Header Separator:" />
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtSeparator1Color" runat="server" Columns="10" MaxLength="7"></asp:TextBox>
                                        <asp:HyperLink ID="btnSeparator1Color" runat="server"></asp:HyperLink><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc8" runat="server" Text="(color)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtSeparator1Height" runat="server" Columns="7" MaxLength="7"></asp:TextBox><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc9" runat="server" Text="height(px)" />
<asp:TextBox ID="txtBodyColor" runat="server" Columns="10" MaxLength="7"></asp:TextBox>
                                        <asp:HyperLink ID="btnBodyColor" runat="server"></asp:HyperLink><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc10" runat="server" Text="(background color)" />
<asp:Localize ID="loc29" runat="server" Text="Body Separator:" />
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtSeparator2Color" runat="server" Columns="10" MaxLength="7"></asp:TextBox>
                                        <asp:HyperLink ID="btnSeparator2Color" runat="server"></asp:HyperLink><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc11" runat="server" Text="(color)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtSeparator2Height" runat="server" Columns="7" MaxLength="7"></asp:TextBox><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc12" runat="server" Text="height(px)" />
<asp:TextBox ID="txtFooterColor" runat="server" Columns="10" MaxLength="7"></asp:TextBox>
                                        <asp:HyperLink ID="btnFooterColor" runat="server"></asp:HyperLink><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc13" runat="server" Text="(background color)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtFooterHeight" runat="server" Columns="7" MaxLength="7"></asp:TextBox><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc14" runat="server" Text="height(px)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:DropDownList ID="ddlFooterHor" runat="server">
                                            <asp:ListItem>left</asp:ListItem>
                                            <asp:ListItem>right</asp:ListItem>
                                            <asp:ListItem>center</asp:ListItem>
                                        </asp:DropDownList>
                                        <br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc15" runat="server" Text="(align)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:DropDownList ID="ddlFooterVer" runat="server">
                                            <asp:ListItem>baseline</asp:ListItem>
                                            <asp:ListItem>bottom</asp:ListItem>
                                            <asp:ListItem>middle</asp:ListItem>
                                            <asp:ListItem>top</asp:ListItem>
                                        </asp:DropDownList>
                                        <br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc16" runat="server" Text="(vertical-align)" />
<asp:Localize ID="loc17" runat="server" Text="Footer Separator:" />
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtSeparator4Color" runat="server" Columns="10" MaxLength="7"></asp:TextBox>
                                        <asp:HyperLink ID="btnSeparator4Color" runat="server"></asp:HyperLink><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc18" runat="server" Text="(color)" />
                                        </span>
                                    </td>
                                    <td class="light1-m1">
                                        <asp:TextBox ID="txtSeparator4Height" runat="server" Columns="7" MaxLength="7"></asp:TextBox><br />
                                        <span class="light-s1">
                                            <asp:Localize ID="loc19" runat="server" Text="height(px)" />
<asp:Localize ID="loc20" runat="server" Text="Preview" />
                </b></span>
                <br />
                <table border="1" style="width: 100%">
                    <tr>
                        <td>
                            <asp:Literal ID="litPreview" runat="server"></asp:Literal>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td colspan="3">
                <oc:OcSmallButton ID="btnPreview" runat="server" EnableViewState="false" Text="Preview"><Icon PrimaryIconUrl="~/images/icons/Small/Preview.gif" /></oc:OcSmallButton>
                <oc:OcSmallButton ID="btnNext" runat="server" EnableViewState="false" Text="Next"><Icon PrimaryIconUrl="~/images/icons/Small/Next.gif" /></oc:OcSmallButton>
                <oc:OcSmallButton ID="btnCancel" runat="server" EnableViewState="false" Text="Cancel"><Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" /></oc:OcSmallButton>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
