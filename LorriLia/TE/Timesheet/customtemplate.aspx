<%@ Page Language="C#" MasterPageFile="~/general/popup.master" AutoEventWireup="false" CodeBehind="customtemplate.aspx.cs" Inherits="LorriLia.TE.Timesheet.CustomTemplate" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/FreeGuardWarning.ascx" TagName="FreeGuardWarning" TagPrefix="uc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<asp:Content ID="cont" ContentPlaceHolderID="popupContent" runat="server">
    <div>
        <uc:FreeGuardWarning ID="free" runat="server" Visible="false" />
        <asp:Label ID="lblNoItemsToDisplay" runat="server" Text="There are no items to display." Visible="false" ForeColor=""></asp:Label>
    </div>
    <div style="width: 90%;">
        <div style="float: left; margin-left: 10px">Edit Template</div>
        <div style="float: left; margin-left: 100px; color: red; font-size: larger">Beta</div>
        <div style="float: right; margin: 0 20px 10px 0">
            <table>
                <tr>
                    <td>
                        <oc:OcButton ID="hypClose" runat="server" alternatetext="Cancel and Close this Window" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="SkinnedButton">
                        	<ContentTemplate>
                        		<i class="icon-oc-close buttonIcon"></i>Close&nbsp;
                        	</ContentTemplate>
                        </oc:OcButton>
                    </td>
                </tr>
            </table>
        </div>
        <div style="clear: both; border-bottom: 1px solid #CCC">
        </div>

        <div style="padding: 20px">
            <asp:TextBox ID="txtTemplate" runat="server" Rows="25" Width="800px" TextMode="MultiLine"></asp:TextBox>
        </div>
        <div style="margin: 10px 0 10px 0; border-bottom: 1px solid #CCC"></div>
        <div style="float: left; margin-left: 10px; font-size: smaller">
            <asp:LinkButton ID="lnkReset" runat="server" Text="Reset"></asp:LinkButton>
        </div>
        <div style="float: right; margin: 0 20px 10px 0;">
            <table>
                <tr>
                    <td>
                        <oc:OcButton ID="btnSave" runat="server" CommandName="Save" alternatetext="Save this template" EnableViewState="false" ButtonType="SkinnedButton">
                        	<ContentTemplate>
                        		<i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                        	</ContentTemplate>
                        </oc:OcButton>
                    </td>
                    <td style="font-size: smaller; margin-left: 20px">
                        <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel" Style="margin-left: 20px"></asp:HyperLink>
                    </td>
                </tr>
            </table>
        </div>
        <div style="clear: both;">
        </div>
    </div>
</asp:Content>
