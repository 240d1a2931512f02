<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SecuredLinks.ascx.cs" Inherits="LorriLia.CustomerPortal.Users.Control.SecuredLinks" %>
<asp:Repeater ID="rptCategories" runat="server">
    <ItemTemplate>         
        <div class="col-lg-3 col-md-6 col-sm-6 col-12 py-1 px-lg-4 px-md-4 px-sm-3 px-2 inner-column">
            <div class="icon-area my-3">
                <div id="faIcon" runat="server"></div>               
            </div>
            <h5 class="text-secondary"><asp:Label ID="lblCategory" runat="server"></asp:Label></h5>
            <asp:Repeater ID="rptLinks" runat="server">
                <ItemTemplate>
                    <div id="imageArrow" runat="server" CssClass="brightIcon" style="display: inline-block;"></div>
                    <i class="fa fa-angle-double-right"></i>
                    <asp:HyperLink ID="hypSecLink" runat="server" CssClass="item-link oc-break-all"></asp:HyperLink>
                    <div class="my-3"></div>
                </ItemTemplate>
            </asp:Repeater>
        </div>
     </ItemTemplate>
</asp:Repeater>
