<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.Metabase.Note" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="OcTagCs" %>
<div id="divNotes" runat="server" style="margin-bottom: 35px">
    <div id="divNotesHeader" runat="server" class="theme2-m2">
        <div style="float: left; padding: 2px 0 0 0">
            <asp:Literal ID="lit21" runat="server" Text="Notes" /></div>
        <div style="padding: 2px 5px 0 0">
            <asp:HyperLink ID="hypImageTags" runat="server" Style="padding-left: 30px; vertical-align: top" />
            <asp:HyperLink ID="hypNote" runat="server" Text="New Note" />&nbsp;</div>
    </div>
    <div style="border-top: 1px solid #CCC">
        <OcTagCs:OCGrid ID="grdNotes" runat="server" BorderWidth="0px">
            <MasterTableView>
                <Columns>
                    <OcTagCs:OCGridBoundColumn Visible="false" DataField="noteId" />
                    <telerik:GridTemplateColumn HeaderText="Note" ItemStyle-VerticalAlign="Middle">
                        <ItemTemplate>
                            <%# GetNote(Eval("note")) %>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn HeaderText="Created by" ItemStyle-VerticalAlign="Middle">
                        <ItemTemplate>
                            <%# GetFullName((string)Eval("lastName"), (string)Eval("firstName")) %>
                            <OcTagCs:OCGridBoundColumn HeaderText="Created by" DataField="firstName" />
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                    <OcTagCs:OCGridBoundColumn HeaderText="Created Date" DataField="createddate" ItemStyle-VerticalAlign="Middle" />
                    <telerik:GridTemplateColumn ItemStyle-Wrap="false">
                        <ItemTemplate>
                            <asp:HyperLink ID="hypEdit" runat="server" Text="Edit" NavigateUrl='<%# getEdit(Eval("noteId")) %>' />&nbsp;
                            <asp:ImageButton ID="ibDelete" runat="server" CommandName="Delete" ToolTip="Delete" CommandArgument='<%# Eval("noteId") %>' />
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </OcTagCs:OCGrid>
    </div>
</div>
