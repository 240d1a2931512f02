<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.Metabase.Result" %>
<%@ Register Src="~/usercontrol/freeguardwarning.ascx" TagName="FreeGuardWarning" TagPrefix="uc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<div style="margin-bottom:20px">
    <uc:FreeGuardWarning ID="freeGuardWarning" runat="server" />
    <oc:OCGrid ID="grdResult" runat="server" BorderWidth="0px" AllowPaging="false">
        <MasterTableView>
            <Columns>
                <telerik:GridTemplateColumn HeaderText="Date">
                    <ItemTemplate>
                        <%# GetFormattedDate(Eval("timestamp")) %>
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
                <telerik:GridTemplateColumn HeaderText="User Name">
                    <ItemTemplate>
                        <%# Server.HtmlEncode(Convert.ToString(Eval("name"))) %>
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
                <telerik:GridTemplateColumn HeaderText="Notes">
                    <ItemTemplate>
                        <%# Server.HtmlEncode(Convert.ToString(Eval("comment"))) %>
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
            </Columns>
        </MasterTableView>
    </oc:OCGrid>
</div>
