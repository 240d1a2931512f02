<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="notelist.aspx.cs" Inherits="LorriLia.OfficePortal.Notes.Notelist" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/officeportal/notes/menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/ToolTip.ascx" TagName="ToolTip" TagPrefix="uc1" %>
<%@ Register Src="~/general/metabase/MetaSearch.ascx" TagName="MetaSearch" TagPrefix="uc1" %>
<%@ Register Src="~/General/Note/NotesList.ascx" TagName="NotesList" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
    <style type="text/css">
        .rsbPopup_Default {
            height: 400px !important;
        }

        #filterBox div {
            display: inline-block;
        }
    </style>
    </head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <style type="text/css">
            .RadSearchBox .rsbSearchContext {
                margin: -2px 0px -2px -2px;
                display: none;
                vertical-align: top;
                cursor: default;
            }

            .Hover {
                cursor: pointer;
            }

            .HeaderDisplayNone {
                display: none;
            }

            .AddNoteBookImage {
                padding: 3px 0 5px 3px !important;
                vertical-align: middle;
            }
        </style>
        <telerik:RadScriptBlock ID="radScriptBlock1" runat="server">
            <script type="text/javascript">

                function ClientClicked(sender, args) {
                    openWidgetsWindow('', '');
                }

                function openWidgetsWindow(noteBookId, noteBookName) {
                    var window = $find('<%= radWindowAddNoteBook.ClientID %>');
                    var btnSave = document.getElementById('radWindowAddNoteBook_C_btnSave');
                    var txtNoteBookName = document.getElementById('radWindowAddNoteBook_C_txtNoteBookName');
                    var hdnNoteBookId = document.getElementById('radWindowAddNoteBook_C_hdnNoteBookId');
                    txtNoteBookName.value = noteBookName;
                    hdnNoteBookId.value = noteBookId;
                    document.getElementById('<%= duplicateValidator.ClientID %>').style.display = 'none';
                    document.getElementById('<%= RequiredFieldValidator.ClientID %>').style.display = 'none';
                    if (noteBookName != "") {
                        btnSave.value = "Update";
                    } else {
                        btnSave.value = "Save";
                    }
                    window.SetTitle('NoteBook');
                    window.show();
                    return false;
                }

                function openWidgetsWindowForDelete(noteBookId) {
                    var window = $find('<%= radwindowForDelete.ClientID %>');
                    window.SetTitle('NoteBook');
                    var hdnNoteBookIdForDelete = document.getElementById('radwindowForDelete_C_hdnNoteBookIdForDelete');
                    hdnNoteBookIdForDelete.value = noteBookId;
                    var comboNoteBooks = $find('<%= cmbNoteBooks.ClientID %>');
                    for (var itemIndex = 0; itemIndex < comboNoteBooks.get_items().get_count(); itemIndex++) {
                        if (comboNoteBooks.get_items().getItem(itemIndex).get_value() === noteBookId.toString()) {
                            comboNoteBooks.get_items().getItem(itemIndex).set_visible(false);
                        }
                        else {
                            comboNoteBooks.get_items().getItem(itemIndex).set_visible(true);
                        }
                    }
                    var noteBooklabel = document.getElementById('<%= lblDeleteMessageError.ClientID %>');
                    noteBooklabel.style.display = "none";
                    window.show();
                    return false;
                }

                function clientValidate1(sender, args) {
                    var combo = $find('<%= cmbNotebooksForWindow.ClientID %>');
                    var item = combo.findItemByText(args.Value);
                    if (item != null) {
                        if (item.get_text().length > 0) {
                            args.IsValid = false;
                        }
                        else {
                            args.IsValid = true;
                        }
                    }
                }

                function HideNoteBookWindow() {
                    var ocw = $find('<%= radWindowAddNoteBook.ClientID %>');
                    ocw.hide();
                    ocw.set_modal(true);
                }
                function DisplayErrorMessage() {
                    var radDeleteNoteBookAndMove = document.getElementById('<%= radDeleteNoteBookAndMove.ClientID %>');
                    var radDeleteNoteBookWithNotes = document.getElementById('<%= radDeleteNoteBookWithNotes.ClientID %>');
                    var noteBookCombo = $find('<%= cmbNoteBooks.ClientID %>');
                    var noteBooklabel = document.getElementById('<%= lblDeleteMessageError.ClientID %>');

                    if (!radDeleteNoteBookAndMove.checked && !radDeleteNoteBookWithNotes.checked) {
                        noteBooklabel.innerHTML = noteBooklabel.innerHTML = "*Please select atleast one option.";
                        noteBooklabel.visible = true;
                        noteBooklabel.style.display = "block";
                        return false;
                    }

                    if (radDeleteNoteBookAndMove.checked) {
                        if (noteBookCombo.get_selectedItem().get_value() == "-1") {
                            noteBooklabel.innerHTML = noteBooklabel.innerHTML = "*Please select atleast one notebook.";
                            noteBooklabel.visible = true;
                            noteBooklabel.style.display = "block";
                            return false;
                        } else {
                            return true;
                        }
                    }
                    return true;
                }
                var $ = $telerik.$;
                $(document).ready(function () {
                    $('img[alt="Search"]').parent().attr("title", "Search");
                    $('img[alt="Cancel"]').parent().attr("title", "Cancel");
                });
            </script>
        </telerik:RadScriptBlock>
    <uc1:Menus ID="menuup" runat="server" />
    <fieldset id="barSticky" runat="server" class="stickyBar h-60">
        <div id="searchFilter" class="leftPart">
            <div id="filterBox" runat="server" class="nowrap">
                <div>
                    <div>
                        <uc1:ToolTip ID="toolTipTag" runat="server" hideevent="ManualClose" />
                    </div>
                    <div class="p-r-12">
                        <div class="stickyBar-label">Search</div>
                        <div>
                            <uc1:MetaSearch ID="metaSearch" runat="server" />
                        </div>
                    </div>
                </div>
            </div>
        </div>
        <div id="rightButtons" class="rightPart">
            <div class="f-right d-flex m-r-8">
                <div class="f-left">
                    <oc:OcButton ID="btnNew" runat="server" Primary="true" alternatetext="New Note" EnableViewState="false" ToolTip="New Note" ButtonType="StandardButton">
                        <ContentTemplate>
                		<i class="icon-oc-add buttonBarIcon"></i>New Note&nbsp;
                	</ContentTemplate>
                    </oc:OcButton>
                </div>
            </div>
            <div style="clear: both"></div>
        </div>
    </fieldset>
   <div class="topgap">
        <table style="width:90%">
            <tr id="trNotebook" runat="server">
                <td>
                    <div class="nowrap">
                        <div>
                            <div>
                                <div class="stickyBar-label">Notebook</div>
                                <oc:OCCombobox ID="cmbNotebookList" runat="server" AutoPostBack="true" />
                            <asp:HyperLink ID="hypNew" runat="server" Text="<i class='icon-oc-add HyperLinkIcon icon-larger'></i>" ToolTip="New Notebook" Font-Bold="true" CssClass="v-align-bottom" />
                            <asp:HyperLink ID="hypEdit" runat="server" Text="<i class='icon-oc-edit HyperLinkIcon icon-larger'></i>" ToolTip="Edit Notebook" Font-Bold="true" CssClass="v-align-bottom" />
                            <asp:HyperLink ID="hypDelete" runat="server" Text="<i class='icon-oc-delete HyperLinkIcon'></i>" ToolTip="Delete Notebook" Font-Bold="true" CssClass="v-align-bottom" />
                        </div>
                        </div>
                    </div>
                </td>
            </tr>
            <tr>
                <td class="p-t-8">
                    <uc1:NotesList ID="lstnotes" runat="server" />
                    <uc1:NotesList ID="searchNoteList" runat="server" Visible="false" />
                </td>            
            </tr>
        </table>
    </div>
        <telerik:RadWindow ID="radWindowAddNoteBook" runat="server" Behaviors="Close, Move" Width="550px" Height="250px" Modal="true" VisibleStatusbar="false">
            <ContentTemplate>
                <table runat="server" style="padding: 12px; width: 100%">
                    <tr id="trError" runat="server" class="m-b-16 d-block">
                        <td>
                            <asp:CustomValidator ID="duplicateValidator" runat="server" ValidationGroup="AccountsGroup" ClientValidationFunction="clientValidate1" CssClass="error" Style="padding: 0px;" ForeColor="Red" ControlToValidate="txtNoteBookName" Display="Dynamic" ErrorMessage="**Field Name already exists." />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator" runat="server" Display="Dynamic" ValidationGroup="AccountsGroup" CssClass="error" Style="padding: 0px;" ForeColor="Red" ErrorMessage="**Please enter notebook name." ControlToValidate="txtNoteBookName" ValidateEmptyText="true" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <telerik:RadComboBox ID="cmbNotebooksForWindow" runat="server" CssClass="HeaderDisplayNone" />
                            <asp:HiddenField ID="hdnNoteBookId" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblNoteBookName" runat="server" CssClass="p-r-4" Text="Notebook Name" />
                            <asp:TextBox ID="txtNoteBookName" runat="server" Width="45%" />
                        </td>
                    </tr>
                    <tr>
                        <td class="p-t-16">
                            <oc:OcButton ID="btnSave" runat="server" Primary="true" alternatetext="Save" EnableViewState="false" ValidationGroup="AccountsGroup" CssClass="Hover" ButtonType="StandardButton">
                                <ContentTemplate>
                                    <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                                </ContentTemplate>
                            </oc:OcButton>
                            <asp:HyperLink ID="hypCancel" runat="server" Style="vertical-align: bottom" Text="Cancel" OnClick="HideNoteBookWindow()" CssClass="Hover cancel-link" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </telerik:RadWindow>
        <telerik:RadWindow ID="radwindowForDelete" runat="server" Behaviors="Close, Move" Width="550px" Height="250px" Modal="true" VisibleStatusbar="false">
            <ContentTemplate>
                <uc1:Notify ID="notifyMsg" runat="server" />
                <table runat="server" style="padding: 10px 0 0 10px; width: 100%">
                    <tr>
                        <td>
                            <asp:Label ID="lblDeleteMessageError" runat="server" ForeColor="Red" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:HiddenField ID="hdnNoteBookIdForDelete" runat="server" />
                            <asp:RadioButton ID="radDeleteNoteBookWithNotes" runat="server" Text="Delete notebook and notes?" GroupName="Delete" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:RadioButton ID="radDeleteNoteBookAndMove" runat="server" Text="Delete notebook and move notes to" GroupName="Delete" />
                            <telerik:RadComboBox ID="cmbNoteBooks" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td style="padding: 0 0 0 98px;">
                            <asp:Button ID="btnDelete" runat="server" alternatetext="Save" EnableViewState="false" CssClass="Hover" Text="Ok" OnClientClick="javascript:return DisplayErrorMessage();" />&nbsp;&nbsp;
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </telerik:RadWindow>
    </form>
</body>
</html>
