<%@ Control language="C#" AutoEventWireup="false" enableTheming="true" CodeFile="bulkupload.ascx.cs" Trace="false" Inherits="LorriLia.Desktop.DocMgmt.BulkUpload" %><usercontrol:NotifyText id="notifyMsg" runat="server"/>
<table border="0" cellpadding="2" cellspacing="2" style="width:100%">
	<tr>
		<td nowrap="nowrap" class="gray11">
			Local Path:
		</td>
		<td class="light1-m1">
			<asp:TextBox ID="txtLocation" Columns="40" runat="server"></asp:TextBox><br />
			<span class="clear-s1"><asp:Localize ID="loc21" runat="server" Text="(Type the path of the directory you need to upload)" /></span>
		</td>
	</tr>
	<tr>
		<td nowrap="nowrap" class="gray11">
			<asp:Localize ID="loc1" runat="server" Text="Details" />:
		</td>
		<td class="light1-m1">
			<table cellspacing="0" cellpadding="0">
			<tr>
				<td>
					<asp:TextBox ID="txtDocDesc" runat="server" Rows="2" Columns="31" TextMode="MultiLine" Wrap="True"
					></asp:TextBox>
				</td>
				<td valign="top" class="light-s1">
				&nbsp;
				<ocs:ocspell id="speller" runat="server"  
		    		ControlToCheck="txtDocDesc" ButtonType="ButtonElement"></ocs:ocspell>
				
				</td>
			</tr>
			</table>
		</td>
	</tr>
	<tr>
		<td nowrap="nowrap" class="gray11">
			<asp:Localize ID="loc2" runat="server" Text="Keywords" />:
		</td>
		<td class="light1-m1">
			<asp:TextBox ID="docKeyword" runat="server" Rows="2" Columns="31" TextMode="MultiLine" Wrap="True"
			></asp:TextBox>
		</td>
	</tr>
</table>	
