<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="ExtranetDocumentCtrl.ascx.cs" Inherits="LorriLia.CustomerPortal.Users.Control.ExtranetDocument" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Src="~/General/Document/UploadAttachment.ascx" TagName="UploadAttachment" TagPrefix="uc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<style>
    .RadUpload .ruFakeInput,
    .RadUpload .ruBrowse {
        height: 30px;
    }
</style>

<div id="notifyDiv">
    <uc:Notify ID="notifyMsg" runat="server" Visible="false" />
</div>
<asp:Panel ID="panPassword" runat="server" Visible="false" DefaultButton="btnSubmit">
    <table style="width: 620px; border: 0">
        <tr>
            <td>
                <asp:Label ID="lblPassword" runat="server" AssociatedControlID="txtPassword" Text="Password:" Style="font-size: 125%"></asp:Label>
                <asp:TextBox ID="txtPassword" runat="server" TextMode="Password"></asp:TextBox>
                <oc:OcButton ID="btnSubmit" runat="server" CssClass="m-t-0" Primary="true" EnableViewState="false" alternatetext="Submit" ButtonType="StandardButton">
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
<asp:Panel ID="paneldocCtrl" runat="server" Visible="false">
    <div>
        <div>
            <asp:Label ID="docLbl" runat="server"></asp:Label>
        </div>
        <div id="divDocAttch" style="margin-top: 10px">
            <uc:UploadAttachment ID="docatch1" runat="server" ExpandOnLoad="true" />
        </div>
    </div>
    <div class="m-t-24">
        <table id="tblSave" runat="server">
            <tr>
                <td>
                    <oc:OcButton ID="btnUpload" runat="server" Primary="true" CssClass="m-t-0" ButtonType="StandardButton" ValidationGroup="emailCheck" DisabledButtonCssClass="btnDisable" UseSubmitBehavior="false">
                        <ContentTemplate>
                            <i class="icon-oc-upload buttonIcon"></i>Upload&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </td>
                <td class="p-t-16">
                    <asp:LinkButton ID="btnCancel" runat="server" CssClass="cancel-link" Visible="false" Text="Cancel"></asp:LinkButton>
                </td>
            </tr>
        </table>
    </div>
</asp:Panel>
