<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.DocMgmt.copyDest" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>

 <table width:100%>
				<tr>
					<td>
                        <oc:OCCombobox ID="occombogrporpvt" runat="server" 
                            Width="165px" AutoPostBack="True">
                            <Items>
                                <oc:OCComboBoxItem Value="False" Text="This Organization" />
                                <oc:OCComboBoxItem Value="True" Text="Private" />
                            </Items>
                        </oc:OCCombobox>
					</td>
				</tr>
				<tr>
					<td class="oc-subheader p-t-16">
						    <asp:Localize ID="loc1" runat="server" Text="Select Destination Folder"/>
					</td>
				</tr>
				<tr>
					<td class="p-t-8">
						<oc:OCGrid ID="grdFolder" runat="server" CssClass="ocGrid" >
							<MasterTableView >
							<columns>
							<telerik:GridTemplateColumn Visible="false">
								<ItemTemplate>
									<asp:Literal ID="litFolder" runat="server" Text='<%# Convert.ToString(Eval("folderId"))%>' />
								</ItemTemplate>
							</telerik:GridTemplateColumn>
							<telerik:GridTemplateColumn>
								<ItemTemplate>
									<input type="radio" name="fldRadioButton" 
									value='<%# Convert.ToString(Eval("folderId"))%>'
									onclick="javascript: hdnFldId.value = this.value;"&nbsp; 
									<%# Convert.ToString(GetDisabled(Eval("folderId")))%>
									>
								</ItemTemplate>
							</telerik:GridTemplateColumn>
							<telerik:GridTemplateColumn >
								<ItemTemplate>
									<%# Convert.ToString(GetNameIcon(Eval("folderId"),Eval("name")))%>
									<asp:LinkButton runat="server" CommandName="folder" Text='<%# Convert.ToString(Eval("name"))%>' CommandArgument='<%# (Eval("folderId").ToString())%>' OnCommand="LinkButton_Command"></asp:LinkButton>
								</ItemTemplate>
							</telerik:GridTemplateColumn>
							</columns>
							</MasterTableView>
						</oc:OCGrid>
						<input id="hdnFldId" name="hdnFldId" type="hidden" />
					</td>
				</tr>
			</table>
