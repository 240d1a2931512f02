<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.DocMgmt.multiUpload" %>
<table border="0" cellpadding="2" cellspacing="2" style="width: 100%">
 <tr>
  <td nowrap="nowrap" class="gray11" valign="top" rowspan="6">
   <asp:Localize ID="loc1" runat="server" Text="File(s)" />:</td>
  <td class="light1-m1">
   <input id="inpFile1" runat="server" type="file" size="45" class="clear-m1" /></td>
 </tr>
 <tr>
  <td class="light1-m1">
   <input id="inpFile2" runat="server" type="file" size="45" class="clear-m1" /></td>
 </tr>
 <tr>
  <td class="light1-m1">
   <input id="inpFile3" runat="server" type="file" size="45" class="clear-m1" /></td>
 </tr>
 <tr>
  <td class="light1-m1">
   <input id="inpFile4" runat="server" type="file" size="45" class="clear-m1" /></td>
 </tr>
 <tr>
  <td class="light1-m1">
   <input id="inpFile5" runat="server" type="file" size="45" class="clear-m1" /></td>
 </tr>
 <tr>
  <td class="light1-m1">
   <input id="inpFile6" runat="server" type="file" size="45" class="clear-m1" /></td>
 </tr>
</table>
