<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="Notes.ascx.cs" Inherits="LorriLia.CustomerPortal.Users.Control.Common.Notes" %>
<link rel="stylesheet" href="Control/Notes.css" />
<div class="oc-notes-envelope">
        <asp:Repeater ID="rptNote" runat="server">
            <ItemTemplate>
            <div class="oc-notesTop">
                <div class='<%# GetGradientStyle(Eval("ExtranetEmailAddress")) %>' >
                    <div class="oc-notesName">
                        #<%# Container.ItemIndex + 1 %>&nbsp;
                        <%# GetCreatedBy(Eval("CreatedBy"), Eval("ExtranetEmailAddress")) %>
                    </div>
                    <div class="oc-notesPosted">Posted: <%# GetDate(Eval("Created")) %></div>
                </div>
                <div id="notesTitle" runat="server" class="oc-notesTitle" visible='<%# IsTitleVisible(Eval("NoteID")) %>'>
                    <%#: Eval("NoteTitle") %>
                </div>
                <div class="oc-notesText">
                    <%#: Eval("NoteText") %>
                    <asp:Label ID="lblNoteId" runat="server" Visible="false" Text='<%# Eval("NoteID").ToString() %>'></asp:Label>
                     <asp:Repeater ID="rptDocument" runat="server">
                                   <HeaderTemplate>
                                       <table>
                                           <tr>
                                   </HeaderTemplate>
                                   <ItemTemplate>
                                     <%# Container.ItemIndex != 0 && Container.ItemIndex % 5 == 0 ? "</tr><tr>" : string.Empty %>
                                       <td style="padding: 5px 0 5px 30px;">
                                           <asp:Image ID="imgDownload" runat="server" CssClass="imageSetting" ImageUrl='<%# GetImageSourcePathFromExtension(Eval("documentName")) %>' />
                                       <asp:LinkButton ID="lnkDownload" runat="server" CommandName="Download" CommandArgument='<%# Eval("documentId").ToString() %>' Text='<%# HttpUtility.HtmlEncode(Eval("documentName").ToString()) %>'></asp:LinkButton>
                                           </td>
                                   </ItemTemplate>
                                   <FooterTemplate>
                                       </tr>
                                       </table>
                                   </FooterTemplate>
                     </asp:Repeater>
                </div> 
            </div>
             </ItemTemplate>
        </asp:Repeater>
    <div>
        <br />
        <br />
    </div>
</div>
<div id="NoNotesText" runat="server" class="oc-noNotesText">
<asp:Localize ID="loc24" runat="server">
    There are currently no notes.
</asp:Localize>
</div>
