<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="ManageTags.ascx.cs" Inherits="LorriLia.General.Tag.ManageTags" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>
<%@ Register Src="~/General/Tag/EditGroup.ascx" TagPrefix="uc2" TagName="EditGroup" %>

<style type="text/css">
    .RadGrid .rgCommandRow img {
        width: 16px;
        height: 16px;
        margin-left: 10px;
        margin-bottom: 5px
    }

    .RadGrid a:nth-of-type(2) {
        float: right !important;
        margin-right: 12px;
    }
    .RadGrid_Windows7 .rgGroupHeader{
        line-height: 48px !important;
    }
</style>
<oc:OCCodeBlock ID="codeBlock1" runat="server">
    <script type="text/javascript">
        function RadWindowClose(sender, args) {
            top.frames[0].location.href = top.frames[0].location.href;
        }
    </script>
</oc:OCCodeBlock>

<fieldset class="stickyBar">
    <div>
        <div class="d-inline-block">
            <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                <ContentTemplate>
                    <i class="icon-oc-arrow-back"></i>
                </ContentTemplate>
            </oc:OcButton>
            <div class="d-inline-block oc-header p-t-2">
                New / Edit Tags<asp:Label ID="lblParentDtls" runat="server" CssClass="p-l-12"></asp:Label>
            </div>
        </div>
        <div class="d-inline-block f-right">
            <oc:OcButton ID="lnkDeleteChecked" runat="server" ToolTip="Delete all checked Tags" EnableViewState="false" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-delete buttonBarIcon"></i>Delete&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="lnkUngroupTags" runat="server" ToolTip="Ungroup all checked tags" EnableViewState="false" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-reset buttonBarIcon"></i>Ungroup&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="btnUpdate" runat="server" Primary="true" alternatetext="Update Tags" EnableViewState="false" ToolTip="Update Tags in the Object" Visible="false" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-save buttonBarIcon"></i>Update&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="lnkModifyTagGroup" runat="server" ToolTip="Modify the name of the tag group" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                <ContentTemplate>
                    <i class="icon-oc-edit buttonBarIcon"></i>Modify Tag Group&nbsp;
                </ContentTemplate>
            </oc:OcButton>
        </div>
    </div>
</fieldset>
<table class="topgap">
    <tr>
        <td>
            <uc1:Notify ID="notify" runat="server" />
            <div class="m-b-8">
                <label id="lit21" runat="server" class="p-r-8">Select Tag Group</label>
                <oc:OCCombobox ID="ddlGroupFilter" runat="server" AutoPostBack="true"></oc:OCCombobox>
                <asp:LinkButton ID="lnkGroupEdit" runat="server" Style="vertical-align: text-bottom;"></asp:LinkButton>
                <asp:LinkButton ID="lnkGroupDelete" runat="server" Style="vertical-align: text-bottom;"></asp:LinkButton>
            </div>
            <!-- Complicated Skip -->
            <oc:OCGrid ID="grdTags" runat="server" CssClass="ocGrid" BorderWidth="1px" AllowMultiRowSelection="true" Width="700px">
                <MasterTableView AutoGenerateColumns="false" CommandItemDisplay="TopAndBottom" EditMode="PopUp" EditFormSettings-PopUpSettings-Modal="true"
                    CommandItemStyle-CssClass="svgIcon" NoMasterRecordsText="No tags to display" GroupLoadMode="Client">
                    <GroupByExpressions>
                        <oc:OCGridGroupByExpression>
                            <SelectFields>
                                <oc:OCGridGroupByField FieldName="TagGroupName" FieldAlias="Tag" FormatString="<span class='oc-subheader'>{0:D}</span>" HeaderValueSeparator=" Group " />
                            </SelectFields>
                            <GroupByFields>
                                <oc:OCGridGroupByField FieldName="TagGroupName" SortOrder="Ascending" />
                            </GroupByFields>
                        </oc:OCGridGroupByExpression>
                    </GroupByExpressions>
                    <Columns>
                        <oc:OCGridClientSelectColumn UniqueName="ClientSelectColumn" ItemStyle-HorizontalAlign="Center" HeaderStyle-HorizontalAlign="Center" />
                        <oc:OCGridTemplateColumn Display="false">
                            <ItemTemplate>
                                <asp:HiddenField ID="hdnTagId" runat="server" Value='<%# Eval("TagId") %>' />
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Name">
                            <ItemTemplate>
                                <%#: Eval("TagName") %>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Description">
                            <ItemTemplate>
                                <%#: Eval("TagDescription") %>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Objects">
                            <ItemTemplate>
                                <%# Eval("ObjectTagged") %>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn>
                            <HeaderTemplate>
                                Functions
                            </HeaderTemplate>
                            <ItemTemplate>
                                <asp:LinkButton ID="btnEdit" runat="server" Text="<i class='icon-oc-edit link-button-icon'></i>" CommandName="Edit"></asp:LinkButton>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                    </Columns>
                    <EditFormSettings InsertCaption="Add New Tag" CaptionFormatString="Edit Tag" EditFormType="Template" PopUpSettings-Width="550px">
                        <FormTemplate>
                            <asp:Label ID="lblMsg" runat="server" ForeColor="Red"></asp:Label>
                            <asp:Label ID="lblEditTagId" runat="server" Visible="false"></asp:Label>
                            <table class="topgap">
                                <tr>
                                    <td>
                                        <asp:Literal ID="lit31" runat="server" Text="Tag Group"></asp:Literal>
                                    </td>
                                    <td>
                                        <asp:Literal ID="lit33" runat="server" Text="Tag"></asp:Literal>
                                    </td>
                                    <td>
                                        <asp:Literal ID="Literal1" runat="server" Text="Description"></asp:Literal>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="vertical-align: top;">
                                        <oc:OCCombobox ID="cmbGroups" runat="server" Width="130px" AllowCustomText="true"></oc:OCCombobox>
                                        <asp:CustomValidator ID="CustomValidator2" runat="server" ErrorMessage="<br />Group Name cannot start with ! character" ControlToValidate="cmbGroups" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                        &nbsp;
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtTag" runat="server" Width="130px"></asp:TextBox>&nbsp;
                                        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtTag" ErrorMessage="<br />Tag Name is required" ForeColor="Red" Display="Dynamic" ValidationGroup="Tag"></asp:RequiredFieldValidator>
                                        <asp:CustomValidator ID="CustomValidator1" runat="server" ErrorMessage="<br />Tag Name cannot start with ! character" ControlToValidate="txtTag" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                    </td>
                                    <td style="vertical-align: top;">
                                        <asp:TextBox ID="txtDesc" runat="server" TextMode="MultiLine" Height="32px" Width="150px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr id="trTag1" runat="server" visible="false">
                                    <td style="vertical-align: top;">
                                        <oc:OCCombobox ID="OCCombobox1" runat="server" Width="130px" AllowCustomText="true"></oc:OCCombobox>
                                        <asp:CustomValidator ID="CustomValidator3" runat="server" ErrorMessage="<br />Group Name cannot start with ! character" ControlToValidate="OCCombobox1" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                        &nbsp;
                                    </td>
                                    <td>
                                        <asp:TextBox ID="TextBox1" runat="server" Width="130px"></asp:TextBox>&nbsp;
                                        <asp:CustomValidator ID="CustomValidator4" runat="server" ErrorMessage="<br />Tag Name cannot start with ! character" ControlToValidate="TextBox1" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                    </td>
                                    <td style="vertical-align: top;">
                                        <asp:TextBox ID="TextBox2" runat="server" TextMode="MultiLine" Height="32px" Width="150px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr id="trTag2" runat="server" visible="false">
                                    <td style="vertical-align: top;">
                                        <oc:OCCombobox ID="OCCombobox2" runat="server" Width="130px" AllowCustomText="true"></oc:OCCombobox>
                                        <asp:CustomValidator ID="CustomValidator5" runat="server" ErrorMessage="<br />Group Name cannot start with ! character" ControlToValidate="OCCombobox2" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                        &nbsp;
                                    </td>
                                    <td>
                                        <asp:TextBox ID="TextBox3" runat="server" Width="130px"></asp:TextBox>&nbsp;
                                        <asp:CustomValidator ID="CustomValidator6" runat="server" ErrorMessage="<br />Tag Name cannot start with ! character" ControlToValidate="TextBox3" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                    </td>
                                    <td style="vertical-align: top;">
                                        <asp:TextBox ID="TextBox4" runat="server" TextMode="MultiLine" Height="32px" Width="150px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr id="trTag3" runat="server" visible="false">
                                    <td style="vertical-align: top;">
                                        <oc:OCCombobox ID="OCCombobox3" runat="server" Width="130px" AllowCustomText="true"></oc:OCCombobox>
                                        <asp:CustomValidator ID="CustomValidator7" runat="server" ErrorMessage="<br />Group Name cannot start with ! character" ControlToValidate="OCCombobox3" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                        &nbsp;
                                    </td>
                                    <td>
                                        <asp:TextBox ID="TextBox5" runat="server" Width="130px"></asp:TextBox>&nbsp;
                                        <asp:CustomValidator ID="CustomValidator8" runat="server" ErrorMessage="<br />Tag Name cannot start with ! character" ControlToValidate="TextBox5" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                    </td>
                                    <td style="vertical-align: top;">
                                        <asp:TextBox ID="TextBox6" runat="server" TextMode="MultiLine" Height="32px" Width="150px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr id="trTag4" runat="server" visible="false">
                                    <td style="vertical-align: top;">
                                        <oc:OCCombobox ID="OCCombobox4" runat="server" Width="130px" AllowCustomText="true"></oc:OCCombobox>
                                        <asp:CustomValidator ID="CustomValidator9" runat="server" ErrorMessage="<br />Group Name cannot start with ! character" ControlToValidate="OCCombobox4" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                        &nbsp;
                                    </td>
                                    <td>
                                        <asp:TextBox ID="TextBox7" runat="server" Width="130px"></asp:TextBox>&nbsp;
                                        <asp:CustomValidator ID="CustomValidator10" runat="server" ErrorMessage="<br />Tag Name cannot start with ! character" ControlToValidate="TextBox7" ForeColor="Red" ValidationGroup="Tag"></asp:CustomValidator>
                                    </td>
                                    <td style="vertical-align: top;">
                                        <asp:TextBox ID="TextBox8" runat="server" TextMode="MultiLine" Height="32px" Width="150px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="3">
                                        <oc:OcButton ID="btnItemSave" runat="server" CommandName="PerformInsert" ValidationGroup="Tag" ButtonType="StandardButton" Primary="true"
                                            Visible='<%# Container is Telerik.Web.UI.IGridInsertItem %>'>
                                            <ContentTemplate>
                                                <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                                            </ContentTemplate>
                                        </oc:OcButton>

                                        <oc:OcButton ID="btnUpdate" runat="server" CommandName="Update" ValidationGroup="Tag" ButtonType="StandardButton" Primary="true"
                                            Visible='<%# !(Container is Telerik.Web.UI.IGridInsertItem) %>'>
                                            <ContentTemplate>
                                                <i class="icon-oc-save buttonIcon"></i>Update&nbsp;
                                            </ContentTemplate>
                                        </oc:OcButton>
                                        
                                        <asp:LinkButton ID="btnCancel" runat="server" CommandName="Cancel" CssClass="cancel-link" Text="Cancel"></asp:LinkButton>
                                    </td>
                                </tr>
                            </table>
                        </FormTemplate>
                    </EditFormSettings>
                </MasterTableView>
                <ClientSettings>
                    <Selecting AllowRowSelect="true" UseClientSelectColumnOnly="true" />
                </ClientSettings>
            </oc:OCGrid>
            <div class="p-t-24">
            </div>
        </td>
    </tr>
    <tr>
        <td>
            <oc:OcButton ID="lnkDeleteChecked1" runat="server" ToolTip="Delete all checked Tags" EnableViewState="false" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-delete buttonBarIcon"></i>Delete&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="lnkUngroupTags1" runat="server" ToolTip="Ungroup all checked tags" EnableViewState="false" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-reset buttonBarIcon"></i>Ungroup&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="btnUpdate1" runat="server" Primary="true" alternatetext="Update Tags" EnableViewState="false" ToolTip="Update Tags in the Object" Visible="false" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-save buttonBarIcon"></i>Update&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="lnkModifyTagGroup1" runat="server" ToolTip="Modify the name of the tag group" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                <ContentTemplate>
                    <i class="icon-oc-edit buttonBarIcon"></i>Modify Tag Group&nbsp;
                </ContentTemplate>
            </oc:OcButton>
        </td>
    </tr>
</table>
<oc:OCWindow ID="RadWindowManager1" runat="server" Modal="true" Behaviors="Close, Move" ReloadOnShow="true" RestrictionZoneID="NavigateUrlZone"
    VisibleStatusbar="false" Width="450px" Height="200px" OnClientClose="RadWindowClose">
    <ContentTemplate>
        <uc2:EditGroup ID="editGroup" runat="server" />
    </ContentTemplate>
</oc:OCWindow>
