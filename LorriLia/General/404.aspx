<%@ Page Language="C#" Inherits="LorriLia.General.OCBase" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="uc1" TagName="Error" Src="~/general/errors/error.ascx" %>

<html>
 <head runat="server"></head>
 <body runat="server">

	<form id="Form1" method="post" runat="server">
	

<uc1:Error id="Error1" runat="server" errorNum="404" errorType="Not found" errorDesc="The requested resource does not exist on the server."></uc1:Error>
</form>
</body>
</html>
