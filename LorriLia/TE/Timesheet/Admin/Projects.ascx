<%--
File Name: Projects.ascx
Description: User control to edit project info
--%>
<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="Projects.ascx.cs" Inherits="LorriLia.TE.Timesheet.Admin.Projects" %>
<%@ Register tagprefix="oc_components" assembly="LorriLia.Component" namespace="LorriLia.Component.Web.UI" %>
<%@ Register TagPrefix="cynevex" Src="~/UserControl/tooltip.ascx" TagName="tooltipTag" %>
<table class="topgap tblWizard">
    <tr>
        <td style="vertical-align: top;">
            <oc_components:OCGrid ID="grdProjectList"  CssClass="ocGrid" runat="server">
                <MasterTableView  CommandItemDisplay="TopAndBottom" EditMode="PopUp" EditFormSettings-PopUpSettings-Modal="true" CommandItemSettings-AddNewRecordText="New Project" NoMasterRecordsText="<span>No Projects to display<br/><br /><br /></span>" CommandItemSettings-ShowRefreshButton="false" CommandItemStyle-CssClass="Command">
                    <EditFormSettings InsertCaption="Add New Prjoect" CaptionFormatString="Edit Tag" EditFormType="Template" PopUpSettings-Width="600px" PopUpSettings-Height="230px">
                        <FormTemplate>
                            <asp:Label ID="lblMsg" runat="server" ForeColor="Red"></asp:Label>
                            <asp:Label ID="lblEditProjectId" runat="server" Visible="false"></asp:Label>
                            <table class="boxBorder" style="margin: 4px;">
                                <tr>
                                    <td>
                                        <span class="required">*</span> Project:
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox ID='txtProject' runat='server' Width='420px'></asp:TextBox>
                                        <asp:RequiredFieldValidator ID='RequiredFieldValidator3' Display='Dynamic' runat='server' ControlToValidate='txtProject' ErrorMessage='Project is required' ForeColor='Red' ValidationGroup='ProjectValidationGroup'></asp:RequiredFieldValidator>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <span class="required">*</span> Account:
                                    </td>
                                    <td>
                                        <oc_components:OCCombobox AllowCustomText='true' ID='cmbCustomer' runat='server' Width='156px'></oc_components:OCCombobox>
                                        <asp:RequiredFieldValidator ID='RequiredFieldValidator2' InitialValue='' Display='Dynamic' runat='server' ControlToValidate='cmbCustomer' ErrorMessage='Account is required' ForeColor='Red' ValidationGroup='ProjectValidationGroup'></asp:RequiredFieldValidator>
                                    </td>
                                    <td>
                                        <span class="required">*</span> Project Code:
                                       <cynevex:tooltipTag HideEvent='ManualClose' id='toolTipTag' runat='server' />
                                    </td>
                                    <td>
                                        <asp:TextBox ID='txtScreenName' runat='server' Width='152px'></asp:TextBox>
                                        <asp:RequiredFieldValidator ID='RequiredFieldValidator1' Display='Dynamic' runat='server' ControlToValidate='txtScreenName' ErrorMessage='Screen name is required' ForeColor='Red' ValidationGroup='ProjectValidationGroup'></asp:RequiredFieldValidator>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        Project Number:
                                    </td>
                                    <td>
                                        <asp:TextBox ID='txtProjectNumber' runat='server' Width='152px'></asp:TextBox>
                                    </td>
                                    <td>
                                        <span style="padding-left:14px">Project Type:</span> 
                                         <cynevex:tooltipTag HideEvent='ManualClose' id='PtypetoolTipTag' runat='server' />
                                    </td>
                                    <td>
                                        <oc_components:OCCombobox AllowCustomText='true' ID='occmbProjectType' runat='server' Width='160px'></oc_components:OCCombobox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        Date Started:
                                    </td>
                                    <td>
                                        <oc_components:OCDatePicker ID='ocdpStartDate' MinDate='1900-1-1' Width='160px' runat='server' MaxDate='2100-12-31' DatePopupButton-TabIndex='-1' />
                                    </td>
                                    <td>
                                        Expected End Date:
                                    </td>
                                    <td>
                                        <oc_components:OCDatePicker ID='ocdpEndDate' MinDate='1900-1-1' Width='160px' runat='server' MaxDate='2100-12-31' DatePopupButton-TabIndex='-1' />
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="2">
                                        <oc_components:ocButton id='btnItemSave' CommandName='PerformInsert' ValidationGroup='ProjectValidationGroup' visible='<%# Container is Telerik.Web.UI.IGridInsertItem %>' Primary='True' runat='server' ButtonType='StandardButton'>
                                        	<ContentTemplate>
                                        		<i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                                        	</ContentTemplate> 
                                        </oc_components:ocButton>
                                        <oc_components:ocButton id='btnUpdate' CommandName='Update' ValidationGroup='ProjectValidationGroup' visible='<%# !(Container is Telerik.Web.UI.IGridInsertItem) %>' Primary='True' runat='server' ButtonType='StandardButton'>
                                        	<ContentTemplate>
                                        		<i class="icon-oc-edit buttonIcon"></i>Update&nbsp;
                                        	</ContentTemplate> 
                                        </oc_components:ocButton>
                                        <oc_components:ocButton id='btnItemCancel' commandname='Cancel'  runat='server' ButtonType='StandardButton'>
                                        	<ContentTemplate>
                                        		<i class="icon-oc-cancel buttonIcon"></i>Cancel&nbsp;
                                        	</ContentTemplate> 
                                        </oc_components:ocButton>
                                    </td>
                                </tr>
                            </table>
                        </FormTemplate>
                    </EditFormSettings>
                    <Columns>
                          <oc_components:OCGridTemplateColumn SortExpression="projectName" HeaderText="Project Name" ItemStyle-HorizontalAlign="Left"  >
                            <ItemTemplate>
                                <asp:Label ID="lblProjectName" runat="server" Text='<%#: Eval("projectName") %>'></asp:Label>
                            </ItemTemplate>
                        </oc_components:OCGridTemplateColumn>
                        <oc_components:OCGridTemplateColumn SortExpression="Customer" HeaderText="Customer" ItemStyle-HorizontalAlign="Left">
                            <ItemTemplate>
                                <asp:Label ID="lblCustomer" runat="server" Text='<%#: Eval("clientName") %>'></asp:Label>
                            </ItemTemplate>
                        </oc_components:OCGridTemplateColumn>
                        <oc_components:OCGridTemplateColumn SortExpression="startDate" HeaderText="Start Date" HeaderStyle-HorizontalAlign="Center">
                            <ItemTemplate>
                                <%# getDate(Eval("startDate")) %>
                            </ItemTemplate>
                        </oc_components:OCGridTemplateColumn>
                        <oc_components:OCGridTemplateColumn SortExpression="endDate" HeaderText="End Date" HeaderStyle-HorizontalAlign="Center">
                            <ItemTemplate>
                                <%# getDate(Eval("endDate")) %>
                            </ItemTemplate>
                        </oc_components:OCGridTemplateColumn>
                         <oc_components:OCGridTemplateColumn HeaderText="Actions">
                            <ItemTemplate>
                                <asp:LinkButton ID="btnEdit" Text="<i class='icon-oc-edit link-button-icon'></i>" CommandName="Edit" runat="server" />
                                &nbsp;
                                <asp:LinkButton ID="btnRemove" ToolTip="Delete Project" Text="<i class='icon-oc-delete link-button-icon'></i>" runat="server" />
                            </ItemTemplate>
                        </oc_components:OCGridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </oc_components:OCGrid>
        </td>
    </tr>
    <tr>
        <td class="BottomAlign">
            <oc_components:ocButton ID="btnPrevious" EnableViewState="false" runat="server" ButtonType="StandardButton">
            	<ContentTemplate>
            		<i class="icon-oc-previous buttonIcon"></i>Previous&nbsp;
            	</ContentTemplate> 
            </oc_components:ocButton>
            <oc_components:ocButton ID="btnNext" EnableViewState="false" runat="server" primary="True" ButtonType="StandardButton">
            	<ContentTemplate>
            		<i class="icon-oc-next buttonIcon"></i>Next&nbsp;
            	</ContentTemplate> 
            </oc_components:ocButton>
        </td>
    </tr>
</table>
